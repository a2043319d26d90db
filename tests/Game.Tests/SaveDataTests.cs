/*
 * Checks that saved data survives being read back: values and int lists go through the shared
 * PlayerPrefsSystem, and settings written through one GameRecord are read by GameRecord objects
 * created afterwards. Each test first points the persistent data path at a new random temp folder,
 * so nothing saved by another test or run is seen.
 */
using System.IO;
using com.bribevex;
using com.bribevex.Common;
using com.bribevex.Context;
using UnityEngine;
using Xunit;

public class SaveDataTests
{
    /// <summary>
    /// A random folder name per call gives each test its own empty save location, so reads never
    /// pick up another test's writes.
    /// </summary>
    private static void FreshSaveFolder()
    {
        Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "ballgame-tests", Path.GetRandomFileName());
    }

    [Fact]
    public void PlayerPrefsSystemKeepsValuesAndLists()
    {
        FreshSaveFolder();
        PlayerPrefsSystem prefs = Singleton<PlayerPrefsSystem>.Instance;
        prefs.SetInt("Level", 7);
        prefs.SetFloat("Volume", 0.5f);
        prefs.SetString("Name", "ball");
        prefs.SetValueList("Balls", new[] { 2, 4 });

        Assert.Equal(7, prefs.GetInt("Level"));
        Assert.Equal(0.5f, prefs.GetFloat("Volume"));
        Assert.Equal("ball", prefs.GetString("Name"));
        // A key that was never set reads as -1 here, not 0.
        Assert.Equal(-1, prefs.GetInt("Missing"));
        // Slots past the saved ones read as the default; no slots read as null.
        Assert.Equal(new[] { 2, 4, -1 }, prefs.GetValueList("Balls", 3, -1));
        Assert.Null(prefs.GetValueList("Balls", 0, -1));
    }

    [Fact]
    public void GameRecordSettingsAreReadBackByANewRecord()
    {
        FreshSaveFolder();
        ManagerMediator.CommonManager = new CommonManager();
        GameRecord record = ManagerMediator.GameRecord;
        record.System.EnteredGame = true;
        // Channel and SDK data are stored along with the account here so that the later
        // two-argument call can show they are kept.
        record.SaveAccoundInfo("player1", "secret", "Default", new SDKData { userId = "u1" });
        record.SetSystemSettingPlayerInfo(1, "Hero", "3");
        record.RoleId = 42;
        record.Role.Level = 5;
        // Everything set above is written here; the records built after this read it back.
        record.Save();

        GameRecord reloaded = new GameRecord();
        Assert.True(reloaded.System.EnteredGame);
        Assert.Equal("player1", reloaded.System.LastAccount);
        // Index 1 matches the first argument passed to SetSystemSettingPlayerInfo above.
        Assert.Equal("Hero", reloaded.System.AccountServerInfoList[1].RoleName);
        Assert.Equal("3", reloaded.System.AccountServerInfoList[1].RoleLevel);
        Assert.Equal("Default", reloaded.Account.LastChannel);
        Assert.Equal("u1", reloaded.Account.SDKData.userId);
        // RoleId is set on the new record before Role is read, which selects the role whose level
        // was saved as 5.
        reloaded.RoleId = 42;
        Assert.Equal(5, reloaded.Role.Level);

        // A new password alone keeps the stored channel and SDK data.
        new GameRecord().SaveAccoundInfo("player1", "changed");
        reloaded = new GameRecord();
        Assert.Equal("changed", reloaded.Account.LastPassword);
        Assert.Equal("Default", reloaded.Account.LastChannel);
        Assert.Equal("u1", reloaded.Account.SDKData.userId);
    }
}
