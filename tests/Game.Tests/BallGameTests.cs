/*
 * Drives the ball game end to end on the stub engine. Start resets the player loop, mouse input,
 * native-call log and save folder, renews every game singleton, clears the table data and the
 * prefab pool's static map, loads the scene and runs half a second of frames. The overload taking
 * a level and balls first writes them as a save and then starts with that save kept, which is how
 * most tests lay out a table. Tests then move the mouse or dispatch named events through
 * NResponder, advance time with Program.Tick, and check the model locator, the saved record and
 * the balls on the table.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using com.bribevex;
using com.bribevex.Common;
using com.bribevex.Context;
using com.bribevex.Context.Game.Ball;
using com.bribevex.Context.Game.GuangBo;
using com.bribevex.Context.Game.Scene;
using com.bribevex.Context.Game3D;
using com.bribevex.Context.Game3D.constants;
using com.bribevex.Context.Game3D.manager;
using com.bribevex.Context.Game3D.responder;
using com.bribevex.Context.Game.Login;
using com.bribevex.Context.UI;
using NativeLayer;
using UnityEngine;
using Xunit;

public class BallGameTests
{
    // The program's start, as a Unity player runs it: the scene loads, then frames run. A new
    // save folder unless the last run's save is kept; the game's singletons are those of a new run.
    internal static Scene Start(bool keepSave = false)
    {
        PlayerLoop.Reset();
        Input.SetMouse(Vector3.zero, false);
        NativeBridge.Calls.Clear();
        // Keeping the save reuses the previous folder, so the new scene reads what the earlier run
        // or the level-and-balls overload wrote.
        if (!keepSave)
        {
            Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "ballgame-tests", Path.GetRandomFileName());
        }
        // All of these are renewed before Scene.Load, so the scene's start-up sees no state left
        // by an earlier test.
        UITest.Fresh<NResponder>();
        UITest.Fresh<Game3DModelLocator>();
        UITest.Fresh<BallModel>();
        UITest.Fresh<BallSignalManager>();
        UITest.Fresh<UIModel>();
        UITest.Fresh<UISignalManager>();
        UITest.Fresh<LoginModel>();
        UITest.Fresh<LoginSignalManager>();
        UITest.Fresh<GuangBoModel>();
        UITest.Fresh<GuangBoSignalManager>();
        UITest.Fresh<CountDownTimeManager>();
        UITest.Fresh<SceneModel>();
        TableTemplateClientGuangbo.ClearData();
        // Clears the pool's private static instanceMap through reflection, like the singletons, so
        // nothing created by an earlier scene is handed out again.
        typeof(PrefabPool3DManager).GetField("instanceMap", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        Scene scene = Scene.Load();
        // Half a second of frames lets the scene's start-up finish; the time traces in the tests
        // count on from here.
        Program.Tick(0.5f);
        return scene;
    }

    // A start from what an earlier run left in the save: the level and the table.
    private static Scene Start(int level, params BallData[] balls)
    {
        // The save is written into a new folder, and then Start(keepSave: true) loads from that
        // same folder.
        Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "ballgame-tests", Path.GetRandomFileName());
        ManagerMediator.CommonManager = new CommonManager();
        GameRecord record = ManagerMediator.GameRecord;
        record.RoleId = 1;
        record.Role.CurrentNum = level;
        // Example: Start(12, three balls) saves level 12 with those balls in that order, and
        // TableBalls later lists them in the same order.
        record.Role.BallDatas = balls.ToList();
        record.SaveRole();
        return Start(keepSave: true);
    }

    private static List<BallControl> TableBalls(Scene scene)
    {
        // Leaves out the waiting ball (isNewBall), so only balls on the table are listed, in
        // container order.
        return scene.Game3D.ballContainer.GetComponentsInChildren<BallControl>().Where(b => !b.isNewBall).ToList();
    }

    private static BallControl Target(Scene scene)
    {
        // Single throws unless exactly one ball anywhere under Game3D is the target ball.
        return scene.Game3D.GetComponentsInChildren<BallControl>().Single(b => b.IsDescBall);
    }

    // Moves a resting ball against another so the physics step makes them touch.
    private static void Touch(BallControl ball, BallControl other)
    {
        // Puts the ball 0.3 to the side of the other and wakes its rigidbody, so the next physics
        // step sees the two touching.
        ball.transform.position = other.transform.position + new Vector3(0.3f, 0f, 0f);
        ball.GetComponent<Rigidbody>().WakeUp();
    }

    private static void Throw(Vector3 direction)
    {
        // Throws by event rather than by mouse, with the direction normalized before it is sent.
        NResponder.Instance.dispatchEvent("castball", new ArrayList { direction.normalized });
    }

    [Fact]
    public void GameStartsFreshAndFromASave()
    {
        Scene scene = Start();
        Game3DModelLocator model = Game3DModelLocator.Instance;
        // A fresh start expects level 6, a number range of 1 to 4, and a target ball whose value
        // is the level.
        Assert.Equal((6, 1, 4), (model.level, model.numberFrom, model.numberTo));
        Assert.Equal(6, Target(scene).value);
        BallControl wait = model.waitBall.GetComponent<BallControl>();
        // The waiting ball stays kinematic until it is thrown.
        Assert.True(wait.isNewBall && wait.GetComponent<Rigidbody>().isKinematic);
        // The guide shows the aiming line before any press.
        Assert.True(scene.Arrow.arrowObject.activeSelf);

        scene = Start(12, new BallData(3, -2f, 0.5f, 1f), new BallData(5, 0f, 0.5f, 2f), new BallData(9, 2f, 0.5f, 1f));
        model = Game3DModelLocator.Instance;
        Assert.Equal((12, 3, 9), (model.level, model.numberFrom, model.numberTo));
        Assert.Equal(new[] { 3, 5, 9 }, TableBalls(scene).Select(b => b.value));
        // Positions must come back as saved: the second ball at (0, 0.5, 2).
        Assert.Equal(new Vector3(0f, 0.5f, 2f), TableBalls(scene)[1].transform.position);
    }

    [Fact]
    public void DraggingAimsTheArrowAndReleasingThrowsTheWaitBall()
    {
        Scene scene = Start();
        GameObject wait = Game3DModelLocator.Instance.waitBall;
        // The press starts 100 px below the wait ball's screen point, then moves 300 px right and
        // 300 px up of it. Equal x and y offsets are why the arrow's yaw is expected at 45°.
        Vector3 ball = Camera.main.WorldToScreenPoint(scene.Arrow.transform.position);
        Input.SetMouse(new Vector3(ball.x, ball.y - 100f, 0f), true);
        Program.Tick(Program.FrameTime);
        Input.SetMouse(new Vector3(ball.x + 300f, ball.y + 300f, 0f), true);
        Program.Tick(Program.FrameTime);
        Assert.Equal(45f, scene.Arrow.transform.eulerAngles.y, 2);

        Input.SetMouse(new Vector3(ball.x + 300f, ball.y + 300f, 0f), false);
        // Releasing throws the ball: the wait slot empties, and the ball's velocity has equal x
        // and z, matching the 45° aim.
        Program.Tick(0.1f);
        Assert.Null(Game3DModelLocator.Instance.waitBall);
        Vector3 velocity = wait.GetComponent<Rigidbody>().velocity;
        Assert.Equal(velocity.x, velocity.z, 1);
        Assert.True(velocity.z > 1f);

        // The replacement appears between 0.35 s and 0.45 s after release: there is none after 0.1
        // + 0.25 s, and a new one after a further 0.1 s.
        Program.Tick(0.25f);
        Assert.Null(Game3DModelLocator.Instance.waitBall);
        Program.Tick(0.1f);
        Assert.NotNull(Game3DModelLocator.Instance.waitBall);
        Assert.NotEqual(wait, Game3DModelLocator.Instance.waitBall);
    }

    [Fact]
    public void EqualBallsMergeAndTwoQuickMergesGiveAStar()
    {
        // Two 3s and two 2s, each pair 4 apart on x, so nothing touches until Touch moves a ball.
        Scene scene = Start(6, new BallData(3, -2f, 0.4f, 0f), new BallData(3, 2f, 0.4f, 0f), new BallData(2, -2f, 0.4f, 3f), new BallData(2, 2f, 0.4f, 3f));
        List<BallControl> balls = TableBalls(scene);
        int score = ManagerMediator.GameRecord.Role.CurrentScore;
        // This passes real time, not game time: Time only moves on ticks, so the wait is seen only
        // by code that reads the wall clock.
        Thread.Sleep(200);

        Touch(balls[0], balls[1]);
        Program.Tick(Program.FrameTime * 2);
        // The two 3s become one 4 worth 2 points and one step of progress, with no star yet.
        Assert.Equal(new[] { 4, 2, 2 }, TableBalls(scene).Select(b => b.value));
        Assert.Equal(score + 2, ManagerMediator.GameRecord.Role.CurrentScore);
        Assert.Equal(1, BallModel.Instance.Progress);
        Assert.DoesNotContain(TableBalls(scene), b => b.buffType == BallBuffType.star);

        Touch(balls[2], balls[3]);
        Program.Tick(Program.FrameTime * 2);
        // Two frames after the first merge, the 2s become a 3; coming so soon after the first,
        // this merge must leave exactly one star ball.
        Assert.Equal(new[] { 4, 3 }, TableBalls(scene).Select(b => b.value));
        Assert.Single(TableBalls(scene), b => b.buffType == BallBuffType.star);
    }

    [Fact]
    public void ReachingTheLevelValueLevelsUp()
    {
        // Level 12 with two 11s: their merge reaches 12, the level value, which sets isSuccess.
        Scene scene = Start(12, new BallData(11, -2f, 0.6f, 1f), new BallData(11, 2f, 0.6f, 1f), new BallData(3, 0f, 0.4f, -1f));
        List<BallControl> balls = TableBalls(scene);
        Touch(balls[0], balls[1]);
        Program.Tick(Program.FrameTime * 2);
        Assert.True(Game3DModelLocator.Instance.isSuccess);

        // After 8 s the level-up is done. Level 13 shows in the model, in a freshly read save and
        // on the target, and the only ball left is the untouched one, now valued 4.
        Program.Tick(8f);
        Assert.False(Game3DModelLocator.Instance.isSuccess);
        Assert.Equal(13, Game3DModelLocator.Instance.level);
        Assert.Equal(13, new GameRecord { RoleId = 1 }.Role.CurrentNum);
        Assert.Equal(13, Target(scene).value);
        Assert.Equal(new[] { 4 }, TableBalls(scene).Select(b => b.value));
        Assert.NotNull(Game3DModelLocator.Instance.waitBall);
        // Each level-up flips the table over, the second one back again.
        Assert.Equal(180f, scene.Game3D.tableObject.transform.eulerAngles.z, 1);
        // The gamesuccess event, given a table ball, starts a second level-up directly. z is then
        // checked against both ends, since 0° may read as just under 360°.
        NResponder.Instance.dispatchEvent("gamesuccess", new ArrayList { TableBalls(scene)[0].gameObject });
        Program.Tick(8f);
        Assert.Equal(14, Game3DModelLocator.Instance.level);
        float z = scene.Game3D.tableObject.transform.eulerAngles.z;
        Assert.True(z < 0.1f || z > 359.9f);
    }

    [Fact]
    public void RestartAndClearTableEvents()
    {
        Scene scene = Start(12, new BallData(3, -2f, 0.4f, 1f), new BallData(5, 2f, 0.4f, 1f));
        // cleartable empties the table within one frame but leaves a wait ball in place.
        NResponder.Instance.dispatchEvent("cleartable", null);
        Program.Tick(Program.FrameTime);
        Assert.Empty(TableBalls(scene));
        Assert.NotNull(Game3DModelLocator.Instance.waitBall);

        // A removed wait ball is replaced at once.
        GameObject removed = Game3DModelLocator.Instance.waitBall;
        // removeball takes the ball, its position and two buff values. With the wait ball as its
        // subject, a new wait ball is expected one frame later.
        NResponder.Instance.dispatchEvent("removeball", new ArrayList { removed, removed.transform.position, BallBuffType.empty, BallBuffType.empty });
        Program.Tick(Program.FrameTime);
        // Uses == rather than Assert.Null, so a destroyed object compares equal to null through
        // the engine's Object equality, as in Unity.
        Assert.True(removed == null);
        Assert.True(Game3DModelLocator.Instance.waitBall != null);

        scene = Start(12, new BallData(3, -2f, 0.4f, 1f));
        // restartgame wipes the saved balls and returns to level 6, with a wait ball valued in
        // that level's range of 1 to 4.
        NResponder.Instance.dispatchEvent("restartgame", null);
        Program.Tick(0.2f);
        Assert.Empty(new GameRecord { RoleId = 1 }.Role.BallDatas);
        Assert.Equal(6, Game3DModelLocator.Instance.level);
        Assert.Equal(6, BallModel.Instance.CurrentNum);
        Assert.Empty(TableBalls(scene));
        Assert.InRange(Game3DModelLocator.Instance.waitBall.GetComponent<BallControl>().value, 1, 4);
    }

    [Fact]
    public void ColourBallMergesWithAnyBallAndBombBurstsSmallBalls()
    {
        Scene scene = Start(12, new BallData(8, 0f, 0.7f, 0f));
        NResponder.Instance.dispatchEvent("usecolorball", null);
        // usecolorball changes the current wait ball at once, before any tick.
        Assert.Equal(BallType.color, Game3DModelLocator.Instance.waitBall.GetComponent<BallControl>().ballType);
        // Thrown straight forward into the 8 at (0, 0.7, 0); after 1.5 s only a 9 is left on the
        // table.
        Throw(Vector3.forward);
        Program.Tick(1.5f);
        // Both balls take the contact: the colour ball is removed and the other goes up by one.
        Assert.Equal(new[] { 9 }, TableBalls(scene).Select(b => b.value));
        Assert.DoesNotContain(scene.Game3D.ballContainer.GetComponentsInChildren<BallControl>(), b => b.ballType == BallType.color);

        scene = Start(12, new BallData(3, 0f, 0.4f, 0f), new BallData(8, 1.6f, 0.7f, 0.5f));
        // The bomb, given a star, is thrown at the 3 at the origin. The 8 sits 1.6 to the side
        // and, after 0.6 s, must survive but be moving, while the 3 and the bomb are gone.
        NResponder.Instance.dispatchEvent("usebombball", null);
        Assert.Equal(BallType.bomb, Game3DModelLocator.Instance.waitBall.GetComponent<BallControl>().ballType);
        Game3DModelLocator.Instance.waitBall.GetComponent<BallControl>().setBuff(BallBuffType.star);
        Throw(Vector3.forward);
        Program.Tick(0.6f);
        // The bomb's own star pays once.
        Assert.Equal(20, ManagerMediator.GameRecord.Role.Gold);
        BallControl big = TableBalls(scene).Single();
        Assert.Equal(8, big.value);
        Assert.True(big.GetComponent<Rigidbody>().velocity.magnitude > 0.1f);
        Assert.DoesNotContain(scene.Game3D.ballContainer.GetComponentsInChildren<BallControl>(), b => b.ballType == BallType.bomb);
    }

    [Fact]
    public void BuffCameraSkinAndTableEvents()
    {
        Scene scene = Start(6, new BallData(1, -2f, 0.4f, 1f), new BallData(2, 0f, 0.4f, 2f), new BallData(3, 2f, 0.4f, 1f));
        // addbuff with star and a count of 2 expects exactly two of the three balls starred;
        // removebuff then clears the star from all of them.
        NResponder.Instance.dispatchEvent("addbuff", new ArrayList { BallBuffType.star, 2 });
        Assert.Equal(2, TableBalls(scene).Count(b => b.buffType == BallBuffType.star));
        NResponder.Instance.dispatchEvent("removebuff", new ArrayList { BallBuffType.star });
        Assert.All(TableBalls(scene), b => Assert.Equal(BallBuffType.empty, b.buffType));

        float cameraY = Camera.main.transform.position.y;
        NResponder.Instance.dispatchEvent("upcamera", new ArrayList { 3f });
        // upcamera with 3 must raise the main camera by 3 within 0.6 s.
        Program.Tick(0.6f);
        Assert.Equal(cameraY + 3f, Camera.main.transform.position.y, 3);

        // Skin 1 expects every ball, target included, to carry a model object.
        Game3DModelLocator.Instance.resetBallSkin(1);
        Assert.Equal(new[] { 1, 2, 3 }, TableBalls(scene).Where(b => b.ModelObj != null).Select(b => b.value));
        Assert.NotNull(Target(scene).ModelObj);
        // Table 1 swaps the first child of the table container for a Table1 model and sets the
        // background's material to BG1.
        Game3DModelLocator.Instance.resetTableModel(1);
        Assert.StartsWith("Table1", scene.Game3D.tableContainer.transform.GetChild(0).name);
        Assert.Equal("BG1", scene.Game3D.BGobiect.GetComponent<Renderer>().sharedMaterial.name);

        // The tenth throw's red buff turns the smallest resting ball into a colour ball carrying
        // it, and the replaced ball is gone before the next physics step.
        Vector3 smallest = TableBalls(scene)[0].transform.position;
        // Nine earlier throws, so the press and release below make the tenth.
        BallModel.Instance.BallNums = 9;
        Vector3 wait = Camera.main.WorldToScreenPoint(scene.Arrow.transform.position);
        // The press and release are at the same point, 100 px below the ball, two frames apart.
        Input.SetMouse(new Vector3(wait.x, wait.y - 100f, 0f), true);
        Program.Tick(Program.FrameTime);
        Input.SetMouse(new Vector3(wait.x, wait.y - 100f, 0f), false);
        Program.Tick(Program.FrameTime * 2);
        BallControl red = scene.Game3D.ballContainer.GetComponentsInChildren<BallControl>().Single(b => b.buffType == BallBuffType.red);
        Assert.Equal(BallType.color, red.ballType);
        // The red colour ball must stand where the 1 rested (the first listed ball, at x −2),
        // within 0.1.
        Assert.True((red.transform.position - smallest).magnitude < 0.1f);
    }

    [Fact]
    public void StarAndRedBuffsPayOut()
    {
        Scene scene = Start(6, new BallData(2, -2f, 0.4f, 1f), new BallData(2, 2f, 0.4f, 1f), new BallData(3, -2f, 0.4f, 3f), new BallData(3, 2f, 0.4f, 3f));
        List<BallControl> balls = TableBalls(scene);
        // A star on one of the two 2s must pay 20 gold when they merge and play the gold sound.
        balls[0].setBuff(BallBuffType.star);
        Touch(balls[0], balls[1]);
        Program.Tick(Program.FrameTime * 2);
        Assert.Equal(20, ManagerMediator.GameRecord.Role.Gold);
        Assert.Contains(AudioId.GoldBoom, ManagerMediator.AudioManager.PlayedAudioIds);

        balls[2].setBuff(BallBuffType.red);
        Touch(balls[2], balls[3]);
        // The red payout waits: at 1 s LastGetRedPacketTime is still 0, and by 1.3 s it must be
        // within 200 of the server time, with the red-packet panel open.
        Program.Tick(1f);
        Assert.Equal(0, BallModel.Instance.LastGetRedPacketTime);
        Program.Tick(0.3f);
        Assert.InRange(ManagerMediator.SystemTimeManager.ServerTime - BallModel.Instance.LastGetRedPacketTime, 0, 200);
        Assert.True(UIModel.Instance.IsUIActive(UIDefine.Name.RedPacketTiXian));
        // Within the app's red time no red buff is handed out again.
        NResponder.Instance.dispatchEvent("addbuff", new ArrayList { BallBuffType.red });
        Assert.DoesNotContain(scene.Game3D.ballContainer.GetComponentsInChildren<BallControl>(), b => b.buffType == BallBuffType.red);
    }

    [Fact]
    public void TheSettledTableIsSavedAndRestoredOnTheNextStart()
    {
        Scene scene = Start();
        // Start, throw, settle, quit, several times over: each start restores exactly the last table.
        for (int run = 0; run < 3; run++)
        {
            // Each run throws slightly right of forward, waits 8 s for the table to settle, then
            // compares it with a freshly read save: same values in the same order, positions
            // within 0.1.
            Throw(new Vector3(0.3f, 0f, 1f));
            Program.Tick(8f);
            List<BallControl> settled = TableBalls(scene);
            var saved = new GameRecord { RoleId = 1 }.Role.BallDatas.Select(d => (d.Num, new Vector3(d.X, d.Y, d.Z))).ToList();
            Assert.Equal(settled.Select(b => b.value), saved.Select(d => d.Num));
            Assert.All(settled.Zip(saved), p => Assert.True((p.First.transform.position - p.Second.Item2).magnitude < 0.1f));

            // The restart must rebuild exactly the saved table. The tuple comparison goes through
            // Vector3.Equals, which in this stub tolerates a squared difference under 1e-10.
            scene = Start(keepSave: true);
            Assert.Equal(saved, TableBalls(scene).Select(b => (b.value, b.transform.position)));
        }
    }

    [Fact]
    public void CoverHidesFallingBallDiesColourBallScrolls()
    {
        Scene scene = Start();
        // A random ball placed 2 to the side of the cover and 1.5 above it; after 1 s the cover
        // must be hidden.
        GameObject ball = PrefabPool3DManager.createPrefab(Game3DConfig.prefabRandomBallPath);
        ball.transform.position = scene.Game3D.coverObject.transform.position + new Vector3(2f, 1.5f, 0f);
        Program.Tick(1f);
        Assert.False(scene.Game3D.coverObject.activeSelf);
        float offset = ball.GetComponent<Renderer>().material.mainTextureOffset.y;
        // One frame later the ball's texture offset must have moved up by 0.005.
        Program.Tick(Program.FrameTime);
        Assert.Equal(offset + 0.005f, ball.GetComponent<Renderer>().material.mainTextureOffset.y, 5);

        BallControl fallen = Game3DModelLocator.Instance.waitBall.GetComponent<BallControl>();
        // A ball dropped to y −2.5 is expected to be destroyed within two frames.
        fallen.transform.position = new Vector3(0f, -2.5f, 0f);
        Program.Tick(Program.FrameTime * 2);
        Assert.True(fallen == null);
    }

    [Fact]
    public void LotteryStepsRoundAndBlinksOnTheChosenSlot()
    {
        Start();
        // Built by hand with eight slot objects; Init takes the slot count and the callback that
        // receives the chosen slot.
        LotteryControl lottery = new GameObject("Lottery").AddComponent<LotteryControl>();
        lottery.Selects = Enumerable.Range(0, 8).Select(i => new GameObject("Select" + i)).ToArray();
        List<int> lit = new List<int>();
        int chosen = -1;
        lottery.Init(8, i => chosen = i);
        // A second StartTurn follows 0.1 s after the first. The lit slot is then recorded every
        // frame until Spinning ends.
        lottery.StartTurn(2, 3);
        Program.Tick(0.1f);
        lottery.StartTurn(2, 5);
        while (lottery.Spinning)
        {
            Program.Tick(Program.FrameTime);
            // FindIndex gives −1 on frames with no slot lit, such as the off frames of the blink.
            lit.Add(System.Array.FindIndex(lottery.Selects, s => s.activeSelf));
        }
        // One slot a frame round the wheel, then slot 5 blinks, stays lit and is handed back.
        Assert.Equal(Enumerable.Range(lit[0], 10).Select(i => i % 8), lit.Take(10));
        Assert.Equal(5, lit.Last());
        Assert.Equal(5, chosen);

        // The next spin starts on slot 5 and steps on to slot 2 without a jump.
        lit.Clear();
        lottery.StartTurn(1, 2);
        while (lottery.Spinning)
        {
            Program.Tick(Program.FrameTime);
            lit.Add(System.Array.FindIndex(lottery.Selects, s => s.activeSelf));
        }
        // Unlit (−1) frames are dropped. Each shown slot must equal the one before or follow it by
        // one, modulo 8: from 7 to 0, (0 − 7 + 8) % 8 = 1.
        List<int> shown = lit.Where(i => i >= 0).ToList();
        Assert.All(shown.Zip(shown.Skip(1)), p => Assert.Contains((p.Second - p.First + 8) % 8, new[] { 0, 1 }));
        Assert.Equal(2, chosen);
    }

    [Fact]
    public void ZhuanPanTurnsBySectorsAndStopsAtTheChosenOne()
    {
        Start();
        ZhuanPanControl wheel = new GameObject("ZhuanPan").AddComponent<ZhuanPanControl>();
        // A straight curve from (0, 0) to (1, 1).
        wheel.AnimationCurve = new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(1f, 1f));
        int chosen = -1;
        wheel.Init(i => chosen = i);
        // 3 full turns of 8 sectors plus 2 makes the 26 sectors below, each 360 / 8 = 45°.
        wheel.StartTurn(3, 2, 8);
        // 26 sectors in all, stepped as the curve goes, not one a frame.
        int steps = 0;
        for (int frame = 0; frame < 60; frame++)
        {
            float before = wheel.transform.eulerAngles.z;
            Program.Tick(Program.FrameTime);
            // A frame counts as a step when the z angle changed; 9 to 12 steps over 60 frames
            // means the wheel does not move one sector every frame.
            steps += before == wheel.transform.eulerAngles.z ? 0 : 1;
        }
        Assert.InRange(steps, 9, 12);
        Assert.True(wheel.Spinning);
        // Between steps the wheel rests on whole sectors, at a multiple of 45°.
        Assert.Equal(0f, wheel.transform.eulerAngles.z % 45f, 2);
        // A call during the spin is refused whole.
        wheel.StartTurn(3, 6, 8);
        // Two more seconds end the spin. The result must be sector 2 from the first call, not 6.
        Program.Tick(2f);
        Assert.False(wheel.Spinning);
        Assert.Equal(2, chosen);
        // The angle is folded into [0, 360) before the check, which expects 270° for sector 2.
        Assert.Equal(270f, (wheel.transform.eulerAngles.z % 360f + 360f) % 360f, 2);
    }
}
