using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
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

public class SDKCallBackTests
{
    // The program's start as the Unity player runs it, with the login singletons of a new run.
    internal static Scene Start()
    {
        PlayerLoop.Reset();
        Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "ballgame-tests", Path.GetRandomFileName());
        Fresh<LoginModel>();
        Fresh<LoginSignalManager>();
        Fresh<UIModel>();
        Fresh<UISignalManager>();
        NativeBridge.Calls.Clear();
        Scene scene = Scene.Load();
        Program.Tick(0.5f);
        return scene;
    }

    private static void Fresh<T>() where T : class
    {
        typeof(Singleton<T>).GetField("s_Instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
    }

    // UnitySendMessage("AllSDKCallBack", "OnSDKCallBack", json), as the Android layer calls it.
    private static void Android(Scene scene, string json)
    {
        scene.SDKCallBack.GetComponent<AllSDKCallBack>().OnSDKCallBack(json);
    }

    private static List<string> Logged(LogType type, Action action)
    {
        List<string> logs = new List<string>();
        Action<string, string, LogType> onLog = (text, stack, t) => { if (t == type) logs.Add(text); };
        Application.logMessageReceived += onLog;
        try
        {
            action();
        }
        finally
        {
            Application.logMessageReceived -= onLog;
        }
        return logs;
    }

    [Fact]
    public void InitSdkSetsThePlatformAndAsksForTheYYBLogin()
    {
        Scene scene = Start();
        int asked = 0;
        LoginSignalManager.Instance.ViewSignalManager.LoginYYBSignal.AddListener(() => asked++);

        Android(scene, "{\"result\":true,\"action\":\"initsdk\",\"platform\":\"oppo\"}");
        Assert.Equal(Platform.OPPO, AllSDKManager.PlatformId);
        Assert.Equal(1, asked);

        // No platform named: nothing changes.
        Android(scene, "{\"result\":true,\"action\":\"initsdk\",\"platform\":\"\"}");
        Assert.Equal(Platform.OPPO, AllSDKManager.PlatformId);
        Assert.Equal(1, asked);
    }

    [Fact]
    public void LoginRecordsTheAccountAndEntersTheGame()
    {
        Scene scene = Start();
        List<bool> entered = new List<bool>();
        LoginSignalManager.Instance.CommandSignalManager.LoginEnterSignal.AddListener(entered.Add);
        AllSDKManager.haveLogin = false;

        Android(scene, "{\"result\":true,\"action\":\"login\",\"userId\":\"u7\",\"platform\":\"mi\"}");

        Assert.Equal("u7", LoginModel.Instance.AccountId);
        Assert.Equal(string.Empty, LoginModel.Instance.Password);
        Assert.Equal(Platform.MI, AllSDKManager.PlatformId);
        Assert.True(AllSDKManager.haveLogin);
        Assert.Equal(new[] { false }, entered);
    }

    [Fact]
    public void LogoutAsksForReloginAndOnYYBHidesTheWaitView()
    {
        Scene scene = Start();
        int relogin = 0;
        LoginSignalManager.Instance.CommandSignalManager.ReloginSignal.AddListener(() => relogin++);
        UIModel.Instance.IsShowWaitServerResponse = true;

        Android(scene, "{\"result\":true,\"action\":\"initsdk\",\"platform\":\"huawei\"}");
        Android(scene, "{\"result\":true,\"action\":\"logout\"}");
        Assert.Equal(1, relogin);
        Assert.True(UIModel.Instance.IsShowWaitServerResponse);

        Android(scene, "{\"result\":true,\"action\":\"initsdk\",\"platform\":\"yyb\"}");
        Android(scene, "{\"result\":true,\"action\":\"logout\"}");
        Assert.Equal(2, relogin);
        Assert.False(UIModel.Instance.IsShowWaitServerResponse);
    }

    [Fact]
    public void RewardWithGoldIsReportedToTheNativeLayer()
    {
        Scene scene = Start();

        Android(scene, "{\"result\":true,\"action\":\"tuiaReward\",\"gold\":30}");
        Android(scene, "{\"result\":true,\"action\":\"tuiaReward\",\"gold\":0}");

        Assert.Equal(new[] { "rewardHudongReport(reward, 30)" }, NativeBridge.Calls.Where(c => c.StartsWith("rewardHudong")));
    }

    [Fact]
    public void TuoKeCallbackReachesTuoKeADManager()
    {
        Scene scene = Start();

        Android(scene, "{\"result\":true,\"action\":\"TuoKeCallback\",\"key\":\"click\",\"value\":\"3\"}");

        Assert.Equal("3", TuoKeADManager.callbackValues["click"]);
    }

    [Fact]
    public void KeyboardSetsTheInputText()
    {
        Scene scene = Start();

        Android(scene, "{\"result\":true,\"action\":\"keyboard\",\"text\":\"成语\"}");

        Assert.Equal("成语", AllSDKManager.inputText);
    }

    [Fact]
    public void ActiveShowsAnInterstitialOnlyWhenOneIsReady()
    {
        Scene scene = Start();
        Program.Tick(1.5f);   // the ad SDK started and loaded

        Android(scene, "{\"result\":true,\"action\":\"active\"}");
        Android(scene, "{\"result\":true,\"action\":\"active\"}");   // the one ready is used

        Assert.Single(NativeBridge.Calls, c => c.StartsWith("ATInterstitialAd.showInterstitialAd"));
    }

    [Fact]
    public void RotateTurnsTheScreen()
    {
        Scene scene = Start();

        Android(scene, "{\"result\":true,\"action\":\"rotate\",\"rotate\":\"0\"}");
        Assert.Equal(ScreenOrientation.LandscapeLeft, Screen.orientation);
        Android(scene, "{\"result\":true,\"action\":\"rotate\",\"rotate\":\"1\"}");
        Assert.Equal(ScreenOrientation.Portrait, Screen.orientation);
    }

    [Fact]
    public void UnknownActionOrFailedResultIsLoggedAndChangesNothing()
    {
        Scene scene = Start();
        AllSDKManager.haveLogin = false;

        List<string> errors = Logged(LogType.Error, () =>
        {
            Android(scene, "{\"result\":true,\"action\":\"share\"}");
            Android(scene, "{\"result\":false,\"action\":\"login\",\"userId\":\"u9\"}");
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

    // Frames run until the report server has answered `count` requests (the answers come on its own thread).
    private static string[] Reports(int count)
    {
        for (int i = 0; i < 500; i++)
        {
            Program.Tick(Program.FrameTime);
            lock (ReportServer.Requests)
            {
                if (ReportServer.Requests.Count >= count)
                {
                    break;
                }
            }
            Thread.Sleep(5);
        }
        Program.Tick(0.1f);
        lock (ReportServer.Requests)
        {
            return ReportServer.Requests.ToArray();
        }
    }

    [Fact]
    public void DoReportRegistersThePlayerAndReportsItsLogin()
    {
        Start();
        ReportServer.Start();
        lock (ReportServer.Requests) { ReportServer.Requests.Clear(); }

        string[] requests = null;
        List<string> warnings = Logged(LogType.Warning, () =>
        {
            AllSDKCallBack.DoReport();
            requests = Reports(3);
        });

        string channel = "?channel=0&f=1&gameid=5692&serverid=1&key=ballgame";
        Assert.Contains("/startclient" + channel + " -> ok", requests);
        string register = requests.Single(r => r.StartsWith("/register" + channel + "&playerid=1 -> ok:player1:"));
        string password = register.Split(':')[2];
        Assert.Contains("/login" + channel + "&username=player1&password=" + password + " -> ok", requests);
        Assert.DoesNotContain(warnings, w => w.Contains("fail"));
    }

    [Fact]
    public void RefusedRegisterLogsAWarning()
    {
        Start();
        ReportServer.Start();
        lock (ReportServer.Requests) { ReportServer.Requests.Clear(); }
        ManagerMediator.GameRecord.RoleId = 0;   // no player id

        string[] requests = null;
        List<string> warnings = Logged(LogType.Warning, () =>
        {
            AllSDKCallBack.DoReport();
            requests = Reports(2);
        });

        Assert.Contains(warnings, w => w.Contains("register fail"));
        Assert.DoesNotContain(requests, r => r.StartsWith("/login"));
    }
}
