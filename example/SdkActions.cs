using System.IO;
using System.Linq;
using System.Threading;
using ChannelReport;
using NativeLayer;
using UnityEngine;

/// <summary>
/// Host actions that stand for the native SDK layer calling into the game:
///   android JSON     UnitySendMessage("AllSDKCallBack", "OnSDKCallBack", JSON), e.g. {"result":true,"action":"login","userId":"u1","platform":"mi"}
///   ios JSON         the iOS layer's IOSCallBack.OnSDKCallBack(JSON)
///   ios-exit | ios-pause | ios-resume    IOSCallBack.onExit / onPauseGame / onResumeGame
///   report           AllSDKCallBack.DoReport() (start report, register, login report to the report server)
/// Init starts the report server on loopback and prints to the scene report each call the game makes into the native layer.
/// </summary>
public static class SdkActions
{
    static readonly IOSCallBack iosCallBack = new IOSCallBack();
    static TextWriter report;

    public static void Init(TextWriter output)
    {
        report = output;
        ReportServer.Start();
        NativeBridge.Called += call => report.WriteLine("  native " + call);
    }

    // DoReport, then frames run while the report server answers (it answers in real time), and its answers are printed.
    static void Report()
    {
        int before = ReportServer.Requests.Count;
        AllSDKCallBack.DoReport();
        for (int i = 0; i < 200; i++)
        {
            Program.Tick(Program.FrameTime);
            lock (ReportServer.Requests)
            {
                if (ReportServer.Requests.Skip(before).Any(r => r.StartsWith("/login") || r.Contains("-> fail")))
                {
                    break;
                }
            }
            Thread.Sleep(10);
        }
        Program.Tick(Program.FrameTime);
        lock (ReportServer.Requests)
        {
            foreach (string request in ReportServer.Requests.Skip(before))
            {
                report.WriteLine("  report server " + request);
            }
        }
    }

    public static bool Run(string action, string rest)
    {
        switch (action)
        {
            case "android":
                GameObject.Find("AllSDKCallBack").GetComponent<AllSDKCallBack>().OnSDKCallBack(rest);
                break;
            case "ios":
                iosCallBack.OnSDKCallBack(rest);
                break;
            case "ios-exit":
                iosCallBack.onExit();
                break;
            case "ios-pause":
                iosCallBack.onPauseGame();
                break;
            case "ios-resume":
                iosCallBack.onResumeGame();
                break;
            case "report":
                Report();
                break;
            default:
                return false;
        }
        return true;
    }
}
