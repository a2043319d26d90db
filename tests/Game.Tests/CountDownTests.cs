/*
 * Drives CountDownTimeManager by hand, one second per step, to check what the per-second callback
 * receives, removal by key and by CountDownType, and a zero-length timer.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class CountDownTests
{
    // A scene left by another test would tick the same timers.
    public CountDownTests()
    {
        PlayerLoop.Reset();
    }

    /// <summary>
    /// Ticks the player loop and the manager by the same 1.01 s, just over a second, so each call
    /// counts as one elapsed second.
    /// </summary>
    private static void Second(CountDownTimeManager manager)
    {
        PlayerLoop.Tick(1.01f);
        manager.Tick(1.01f);
    }

    [Fact]
    public void TimerGetsTheTimeLeftEachSecond()
    {
        CountDownTimeManager manager = new CountDownTimeManager();
        List<int> timeLeft = new List<int>();
        string key = manager.AddEveryDelegateToTimeCalc(3, x => timeLeft.Add(x));

        // Five steps for a three-second timer: 3 at registration, then 2, 1 and 0, and the fifth
        // step adds nothing.
        for (int i = 0; i < 5; i++)
        {
            Second(manager);
        }

        // Given once at the start, then each second until it runs out.
        Assert.Equal(new[] { 3, 2, 1, 0 }, timeLeft);
        manager.RemoveFromTimeCalc(key);
    }

    [Fact]
    public void RemovedTimerStops()
    {
        CountDownTimeManager manager = new CountDownTimeManager();
        List<int> timeLeft = new List<int>();
        manager.AddEveryDelegateToTimeCalc(CountDownTimeDefine.CountDownType.YouTianBox, 10, x => timeLeft.Add(x));
        Second(manager);

        Assert.True(manager.RemoveFromTimeCalc(CountDownTimeDefine.CountDownType.YouTianBox));
        Second(manager);

        // The type also works as a string key: once the timer is removed, GetCalcTime on its
        // ToString() gives -1, and removing it again returns false.
        Assert.Equal(new[] { 10, 9 }, timeLeft);
        Assert.Equal(-1, manager.GetCalcTime(CountDownTimeDefine.CountDownType.YouTianBox.ToString()));
        Assert.False(manager.RemoveFromTimeCalc(CountDownTimeDefine.CountDownType.YouTianBox));
    }

    [Fact]
    public void ZeroDurationTimerOnlyReportsOnce()
    {
        CountDownTimeManager manager = new CountDownTimeManager();
        List<int> timeLeft = new List<int>();

        Assert.False(manager.AddEveryDelegateToTimeCalc("zero", 0, x => timeLeft.Add(x)));
        Second(manager);

        Assert.Equal(new[] { 0 }, timeLeft);
    }
}
