using System;
using System.Globalization;
using System.Linq;
using System.Text;
using com.bribevex;
using com.bribevex.Context.Game.Ball;
using com.bribevex.Context.Game3D;
using com.bribevex.Context.UI;
using com.bribevex.SDK.UI;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// The Unity player's part: loads the scene, runs the player loop at 60 frames a second and feeds it
/// the host actions read from standard input, one a line:
///   press X Y | move X Y | release X Y   mouse at screen pixel (X, Y) (0,0 bottom left), button 0
///   wait N                               N seconds of frames
///   click NAME                           the event system's pointer click on the active UI object of that name
///   # ...                                a comment
///   android JSON | ios JSON | ios-exit | ios-pause | ios-resume | report   the native SDK layer's calls (SdkActions)
/// After each action it prints what the scene holds; once the game has called Application.Quit the run ends.
/// </summary>
public static class Program
{
    public const float FrameTime = 1f / 60f;
    static System.IO.TextWriter Report;

    public static void Main()
    {
        Console.OutputEncoding = Encoding.UTF8;
        // The scene report goes to standard output; the game's own logs to standard error.
        Report = Console.Out;
        Console.SetOut(Console.Error);
        SdkActions.Init(Report);
        Scene scene = Scene.Load();
        Tick(1f);
        Print(scene, "start");
        Vector3 arrow = Camera.main.WorldToScreenPoint(scene.Arrow.transform.position);
        Report.WriteLine(string.Format(CultureInfo.InvariantCulture, "  the wait ball is at screen ({0:0}, {1:0}) of {2}x{3}", arrow.x, arrow.y, Screen.width, Screen.height));

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            line = line.Trim();
            if (line.Length == 0 || line.StartsWith("#"))
            {
                continue;
            }
            string[] parts = line.Split(' ', 2);
            string rest = parts.Length > 1 ? parts[1].Trim() : "";
            switch (parts[0])
            {
                case "press":
                case "move":
                case "release":
                    float[] xy = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(s => float.Parse(s, CultureInfo.InvariantCulture)).ToArray();
                    Input.SetMouse(new Vector3(xy[0], xy[1], 0), parts[0] != "release");
                    Tick(FrameTime);
                    break;
                case "wait":
                    Tick(float.Parse(rest, CultureInfo.InvariantCulture));
                    break;
                case "click":
                    GameObject target = GameObject.Find(rest);
                    EventTriggerListener listener = target == null ? null : target.GetComponent<EventTriggerListener>();
                    if (listener == null)
                    {
                        Report.WriteLine("nothing to click: " + line);
                        continue;
                    }
                    listener.OnPointerClick(new PointerEventData());
                    Tick(FrameTime);
                    break;
                default:
                    if (!SdkActions.Run(parts[0], rest))
                    {
                        Report.WriteLine("unknown action: " + line);
                        continue;
                    }
                    Tick(FrameTime);
                    break;
            }
            Print(scene, line);
            if (Application.QuitRequested)
            {
                Report.WriteLine("the game quit");
                return;
            }
        }
    }

    public static void Tick(float seconds)
    {
        for (float t = 0; t < seconds - 1e-4f; t += FrameTime)
        {
            PlayerLoop.Tick(FrameTime);
        }
    }

    static void Print(Scene scene, string action)
    {
        var model = Game3DModelLocator.Instance;
        Report.WriteLine("> " + action + "   (t=" + Time.time.ToString("0.00", CultureInfo.InvariantCulture) + "s)");
        Report.WriteLine("  level " + model.level + " (" + model.getNameByValue(model.level) + "), new balls " + model.numberFrom + ".." + model.numberTo
            + ", score " + ManagerMediator.GameRecord.Role.CurrentScore + ", progress " + BallModel.Instance.Progress
            + ", gold " + ManagerMediator.GameRecord.Role.Gold);
        foreach (Transform child in scene.Game3D.transform)
        {
            BallControl target = child.GetComponent<BallControl>();
            if (target != null && target.IsDescBall && target.gameObject.activeSelf)
            {
                Report.WriteLine("  target " + target.value + "(" + model.getNameByValue(target.value) + ") at " + Pos(target.transform.position));
            }
        }
        Transform balls = scene.Game3D.ballContainer.transform;
        var sb = new StringBuilder();
        for (int i = 0; i < balls.childCount; i++)
        {
            BallControl ball = balls.GetChild(i).GetComponent<BallControl>();
            string kind = ball.ballType == com.bribevex.Context.Game3D.constants.BallType.normal ? ball.value + "(" + model.getNameByValue(ball.value) + ")" : ball.ballType.ToString();
            if (ball.buffType != com.bribevex.Context.Game3D.constants.BallBuffType.empty)
            {
                kind += "+" + ball.buffType;
            }
            sb.Append("  ").Append(ball.gameObject == model.waitBall ? "waiting " : "ball ").Append(kind).Append(" at ").Append(Pos(ball.transform.position)).Append('\n');
        }
        Report.Write(sb.Length > 0 ? sb.ToString() : "  no balls\n");
        Report.WriteLine("  screens: " + string.Join(", ", UIModel.Instance.ActiveUIViews.Select(s => s.UIName.ToString())));
    }

    static string Pos(Vector3 p)
    {
        return string.Format(CultureInfo.InvariantCulture, "({0:0.00}, {1:0.00}, {2:0.00})", p.x, p.y, p.z);
    }
}
