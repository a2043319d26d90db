/*
 * Feeds SDK callback JSON to the Android and iOS handlers and checks what each action changes:
 * platform id, login state and account, the relogin and enter signals, input text, screen
 * orientation, interstitial ads, time scale, quitting and calls to the native layer. Start,
 * imported statically from BallGameTests, runs at the head of every test, and Program.Tick runs
 * frames where an effect needs them. The last tests call AllSDKCallBack.DoReport against a local
 * report server that answers on its own thread and check the startclient, register and login
 * requests it sends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using ChannelReport;
using com.bribevex;
using com.bribevex.ChannelSDK;
using com.bribevex.Common;
using com.bribevex.Context.Game.Login;
using com.bribevex.Context.UI;
using NativeLayer;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;
using static BallGameTests;

public class SDKCallBackTests
{
    // UnitySendMessage("AllSDKCallBack", "OnSDKCallBack", json), as the Android layer calls it.
    private static void Android(string json)
    {
        SdkActions.Run("android", json);
    }

    /// <summary>
    /// Subscribes for the length of action only and keeps the texts of entries of the given type.
    /// </summary>
    private static List<string> Logged(LogType type, Action action)
    {
        List<string> logs = new List<string>();
        Action<string, string, LogType> onLog = (text, stack, t) => { if (t == type) logs.Add(text); };
        Application.logMessageReceived += onLog;
        action();
        Application.logMessageReceived -= onLog;
        return logs;
    }

    [Fact]
    public void InitSdkSetsThePlatformAndAsksForTheYYBLogin()
    {
        Start();
        int asked = 0;
        LoginSignalManager.Instance.ViewSignalManager.LoginYYBSignal.AddListener(() => asked++);

        // The lower-case platform string maps to a Platform value, and this call dispatches
        // LoginYYBSignal once.
        Android("{\"result\":true,\"action\":\"initsdk\",\"platform\":\"oppo\"}");
        Assert.Equal(Platform.OPPO, AllSDKManager.PlatformId);
        Assert.Equal(1, asked);

        // No platform named: nothing changes.
        Android("{\"result\":true,\"action\":\"initsdk\",\"platform\":\"\"}");
        Assert.Equal(Platform.OPPO, AllSDKManager.PlatformId);
        Assert.Equal(1, asked);
    }

    [Fact]
    public void LoginRecordsTheAccountAndEntersTheGame()
    {
        Start();
        List<bool> entered = new List<bool>();
        LoginSignalManager.Instance.CommandSignalManager.LoginEnterSignal.AddListener(entered.Add);
        // haveLogin is static, so it is reset here to show that this login is what sets it.
        AllSDKManager.haveLogin = false;

        // A successful login stores userId as AccountId with an empty password, takes PlatformId
        // from the same message, and raises LoginEnterSignal once with false.
        Android("{\"result\":true,\"action\":\"login\",\"userId\":\"u7\",\"platform\":\"mi\"}");

        Assert.Equal("u7", LoginModel.Instance.AccountId);
        Assert.Equal(string.Empty, LoginModel.Instance.Password);
        Assert.Equal(Platform.MI, AllSDKManager.PlatformId);
        Assert.True(AllSDKManager.haveLogin);
        Assert.Equal(new[] { false }, entered);
    }

    [Fact]
    public void LogoutAsksForReloginAndOnYYBHidesTheWaitView()
    {
        Start();
        int relogin = 0;
        LoginSignalManager.Instance.CommandSignalManager.ReloginSignal.AddListener(() => relogin++);
        UIModel.Instance.IsShowWaitServerResponse = true;

        // On a platform other than yyb logout only asks for relogin and leaves the wait flag on;
        // once initsdk has named yyb, logout also clears IsShowWaitServerResponse.
        Android("{\"result\":true,\"action\":\"initsdk\",\"platform\":\"huawei\"}");
        Android("{\"result\":true,\"action\":\"logout\"}");
        Assert.Equal(1, relogin);
        Assert.True(UIModel.Instance.IsShowWaitServerResponse);

        Android("{\"result\":true,\"action\":\"initsdk\",\"platform\":\"yyb\"}");
        Android("{\"result\":true,\"action\":\"logout\"}");
        Assert.Equal(2, relogin);
        Assert.False(UIModel.Instance.IsShowWaitServerResponse);
    }

    [Fact]
    public void RewardWithGoldIsReportedToTheNativeLayer()
    {
        Start();

        // Only a positive gold amount reaches the native layer: 30 is reported as
        // rewardHudongReport(reward, 30), while 0 adds no call.
        Android("{\"result\":true,\"action\":\"tuiaReward\",\"gold\":30}");
        Android("{\"result\":true,\"action\":\"tuiaReward\",\"gold\":0}");

        Assert.Equal(new[] { "rewardHudongReport(reward, 30)" }, NativeBridge.Calls.Where(c => c.StartsWith("rewardHudong")));
    }

    [Fact]
    public void TuoKeCallbackReachesTuoKeADManager()
    {
        Start();

        Android("{\"result\":true,\"action\":\"TuoKeCallback\",\"key\":\"click\",\"value\":\"3\"}");

        Assert.Equal("3", TuoKeADManager.callbackValues["click"]);
    }

    [Fact]
    public void KeyboardSetsTheInputText()
    {
        Start();

        Android("{\"result\":true,\"action\":\"keyboard\",\"text\":\"成语\"}");

        Assert.Equal("成语", AllSDKManager.inputText);
    }

    [Fact]
    public void ActiveShowsAnInterstitialOnlyWhenOneIsReady()
    {
        Start();
        Program.Tick(1.5f);   // the ad SDK started and loaded

        Android("{\"result\":true,\"action\":\"active\"}");
        Android("{\"result\":true,\"action\":\"active\"}");   // the one ready is used

        // Counted over every recorded native call: one show for two active messages, so the second
        // found no interstitial ready.
        Assert.Single(NativeBridge.Calls, c => c.StartsWith("ATInterstitialAd.showInterstitialAd"));
    }

    [Fact]
    public void RotateTurnsTheScreen()
    {
        Start();

        Android("{\"result\":true,\"action\":\"rotate\",\"rotate\":\"0\"}");
        Assert.Equal(ScreenOrientation.LandscapeLeft, Screen.orientation);
        Android("{\"result\":true,\"action\":\"rotate\",\"rotate\":\"1\"}");
        Assert.Equal(ScreenOrientation.Portrait, Screen.orientation);
    }

    [Fact]
    public void UnknownActionOrFailedResultIsLoggedAndChangesNothing()
    {
        Start();
        AllSDKManager.haveLogin = false;

        List<string> errors = Logged(LogType.Error, () =>
        {
            // share has no handler and is logged as unhandled; a login whose result is false is
            // logged as failed without setting AccountId or haveLogin.
            Android("{\"result\":true,\"action\":\"share\"}");
            Android("{\"result\":false,\"action\":\"login\",\"userId\":\"u9\"}");
        });

        Assert.Contains(errors, e => e.Contains("have not deal with the action : share"));
        Assert.Contains(errors, e => e.Contains("Android return failed : login"));
        Assert.Null(LoginModel.Instance.AccountId);
        Assert.False(AllSDKManager.haveLogin);
    }

    [Fact]
    public void IOSInitLoginAndLogout()
    {
        Start();
        IOSCallBack ios = new IOSCallBack();
        List<bool> entered = new List<bool>();
        int relogin = 0;
        LoginSignalManager.Instance.CommandSignalManager.LoginEnterSignal.AddListener(entered.Add);
        LoginSignalManager.Instance.CommandSignalManager.ReloginSignal.AddListener(() => relogin++);

        // On iOS the action is init rather than initsdk; it sets IsInit and maps the platform
        // string, and the later login message changes PlatformId again.
        ios.OnSDKCallBack("{\"result\":true,\"action\":\"init\",\"platform\":\"quick\"}");
        Assert.True(AllIOSSDKManager.IsInit);
        Assert.Equal(IOSPlatform.IOSQUICK, AllIOSSDKManager.PlatformId);

        ios.OnSDKCallBack("{\"result\":true,\"action\":\"login\",\"userId\":\"i5\",\"platform\":\"appstore\"}");
        Assert.Equal("i5", LoginModel.Instance.AccountId);
        Assert.Equal(IOSPlatform.IOSAPPSTORE, AllIOSSDKManager.PlatformId);
        Assert.True(AllIOSSDKManager.haveLogin);
        Assert.Equal(new[] { false }, entered);

        ios.OnSDKCallBack("{\"result\":true,\"action\":\"logout\"}");
        Assert.Equal(1, relogin);
    }

    [Fact]
    public void IOSExitAsksFirstAndConfirmQuits()
    {
        Start();
        // QuitRequested is static, so it is cleared first; onExit only opens MessageBox1 with the
        // exit texts, a 0.1 s frame runs before the box is fetched, and only the confirm click
        // sets QuitRequested.
        Application.QuitRequested = false;

        new IOSCallBack().onExit();
        Program.Tick(0.1f);

        MessageBox1UIView box = (MessageBox1UIView)UIModel.Instance.GetActiveUI(UIDefine.Name.MessageBox1);
        Assert.Equal("提示", box.Title.text);
        Assert.Equal("确定要退出游戏吗？", box.Content.text);
        Assert.False(Application.QuitRequested);
        box.Confirm.OnPointerClick(new PointerEventData());
        Assert.True(Application.QuitRequested);
    }

    [Fact]
    public void IOSPauseAndResumeSetTheTimeScale()
    {
        Start();
        IOSCallBack ios = new IOSCallBack();

        ios.onPauseGame();
        Assert.Equal(0f, Time.timeScale);
        ios.onResumeGame();
        Assert.Equal(1f, Time.timeScale);
    }

    // AllSDKCallBack.DoReport as the host calls it; frames run until the report server has answered `count`
    // requests (it answers on its own thread). Gives those requests and the warnings logged meanwhile.
    private static (string[], List<string>) DoReport(int count)
    {
        // Clearing under a lock on the shared list, as Requests reads it, leaves only this call's
        // requests to count.
        ReportServer.Start();
        lock (ReportServer.Requests) { ReportServer.Requests.Clear(); }
        List<string> warnings = Logged(LogType.Warning, () =>
        {
            AllSDKCallBack.DoReport();
            // Frames run until count answers have arrived or 500 passes, at most about 2.5 s of
            // real sleep; one more 0.1 s frame runs before the warning handler is removed.
            for (int i = 0; i < 500 && Requests().Length < count; i++)
            {
                Program.Tick(Program.FrameTime);
                Thread.Sleep(5);
            }
            Program.Tick(0.1f);
        });
        return (Requests(), warnings);
    }

    /// <summary>
    /// Copies the list under its lock, giving the caller a snapshot the server thread cannot change
    /// afterwards.
    /// </summary>
    private static string[] Requests()
    {
        lock (ReportServer.Requests)
        {
            return ReportServer.Requests.ToArray();
        }
    }

    [Fact]
    public void DoReportRegistersThePlayerAndReportsItsLogin()
    {
        Start();
        var (requests, warnings) = DoReport(3);

        // Every request carries this same query; register adds playerid 1, and its answer gives
        // the user name and a password that the login must send back.
        string channel = "?channel=0&f=1&gameid=5692&serverid=1&key=ballgame";
        Assert.Contains("/startclient" + channel + " -> ok", requests);
        string register = requests.Single(r => r.StartsWith("/register" + channel + "&playerid=1 -> ok:player1:"));
        // The answer reads ok:player1:<password>, so the third colon-separated field is the
        // password.
        string password = register.Split(':')[2];
        Assert.Contains("/login" + channel + "&username=player1&password=" + password + " -> ok", requests);
        Assert.DoesNotContain(warnings, w => w.Contains("fail"));
    }

    [Fact]
    public void RefusedRegisterLogsAWarning()
    {
        Start();
        // With RoleId 0 register is refused and logged as a warning, and login is never sent, so
        // only two answers are awaited.
        ManagerMediator.GameRecord.RoleId = 0;   // no player id
        var (requests, warnings) = DoReport(2);

        Assert.Contains(warnings, w => w.Contains("register fail"));
        Assert.DoesNotContain(requests, r => r.StartsWith("/login"));
    }
}
