/*
 * Checks what AppInfoConfig's getters return after the game data load, for a config that lists
 * only other apps, and for one with padded flags and duplicate entries. A config parsed with
 * JsonUtility.FromJson is always followed by Init before any getter is called.
 */
using System;
using System.Collections.Generic;
using com.bribevex;
using com.bribevex.Common;
using com.bribevex.Context;
using UnityEngine;
using Xunit;

public class ConfigTests
{
    /// <summary>
    /// Sets a new CommonManager before DataManager.Load, so the static AppInfoConfig handed back is
    /// the one this load produced.
    /// </summary>
    private static AppInfoConfig LoadedAppInfo()
    {
        ManagerMediator.CommonManager = new CommonManager();
        ManagerMediator.DataManager.Load();
        return ConfigManager.AppInfoConfig;
    }

    [Fact]
    public void AppInfoConfigAnswersForTheReportedBundleId()
    {
        AppInfoConfig config = LoadedAppInfo();

        Assert.Equal(60, config.GetAppRedTime());
        Assert.Equal(3, config.GetAppAdRate());
        Assert.Equal("1.0.1", config.GetAppNextVersion());
        Assert.False(config.IsNextVersion());
        Assert.False(config.IsForceUpdate());
        Assert.Equal(10000, config.GetAppVersion());
        Assert.Equal(0, ManagerMediator.ConfigManager.ChannelConfig.ChannelID);
    }

    [Fact]
    public void UnknownBundleIdLogsAndGivesTheFallbackEntry()
    {
        AppInfoConfig config = LoadedAppInfo();
        List<string> errors = new List<string>();
        // Keeps only Error entries; the handler is removed in finally, so a failing assertion
        // leaves no listener on the static event.
        Action<string, string, LogType> onLog = (text, stack, type) => { if (type == LogType.Error) errors.Add(text); };
        Application.logMessageReceived += onLog;
        try
        {
            Assert.Equal("1", config.GetAppByBundleID("com.other.game").FValue);
        }
        finally
        {
            Application.logMessageReceived -= onLog;
        }
        Assert.Contains(errors, e => e.Contains("bundleID is not found, com.other.game"));

        // A config that lists other apps only still answers each getter for the running one.
        config = JsonUtility.FromJson<AppInfoConfig>("{\"_appMap\":[{\"BundleID\":\"com.other.game\",\"RedTime\":\"5\"}]}");
        config.Init();
        // 60 is also the value of the loaded config, so the other app's RedTime of "5" never
        // reaches the running app's getters.
        Assert.Equal(60, config.GetAppRedTime());
        Assert.Equal("1", config.GetAppFValue());
        Assert.False(config.GetAppIsTurn() || config.GetAppIsIOSScore());
        Assert.Equal(0, config.GetAppMaxTiliCount());
        Assert.Equal("", config.GetAppNextVersions());
    }

    [Fact]
    public void FlagsAndDuplicatesFollowTheirRules()
    {
        AppInfoConfig config = JsonUtility.FromJson<AppInfoConfig>(
            "{\"_appMap\":[{\"BundleID\":\"com.bribevex.ballgame\",\"ForceUpdate\":\"2\",\"Turn\":\" 2 \",\"IsQuick\":\" 1 \"}," +
            "{\"BundleID\":\"com.bribevex.ballgame\",\"ForceUpdate\":\"0\",\"Turn\":\"1\"}]}");
        config.Init();

        // Any ForceUpdate but "0" forces; the "1" flags are trimmed and must be exactly "1"; the first duplicate wins.
        Assert.True(config.IsForceUpdate());
        // Trimmed, Turn is "2", so false, and the second entry's "1" is never read because the
        // first duplicate is kept; IsQuick trims to "1", so true.
        Assert.False(config.GetAppIsTurn());
        Assert.True(config.GetAppIsQuick());
    }
}
