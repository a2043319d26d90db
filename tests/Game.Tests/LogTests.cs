/*
 * Exercises LogManager: output on the console error stream, one file per level under
 * persistent/log, rollover past 1 MiB, a single report when writes fail, the UI stopwatch, and the
 * coroutine that compresses logs into a zip folder. Each test points Application's persistent and
 * cache paths at a random temp folder, builds its own LogManager, logs through the static calls,
 * and calls OnDestroy before reading any file.
 */
using System;
using System.IO;
using System.Linq;
using com.bribevex.Common;
using UnityEngine;
using Xunit;

public class LogTests
{
    // A LogManager of its own, writing under a fresh persistent folder; the static Log* calls go
    // through the shared one and reach this one by Application.logMessageReceived. The shared one
    // is made first, so it never writes into this folder too.
    private static LogManager NewLogManager(out string root)
    {
        Singleton<LogManager>.Instance.IsShowLog = true;
        root = Path.Combine(Path.GetTempPath(), "ballgame-tests", Path.GetRandomFileName());
        Application.persistentDataPath = Path.Combine(root, "persistent");
        Application.temporaryCachePath = Path.Combine(root, "cache");
        return new LogManager();
    }

    /// <summary>
    /// Swaps Console.Error for a StringWriter and restores it in finally, so a throwing action
    /// leaves later output going to the real stream; returns all text written meanwhile.
    /// </summary>
    private static string Capture(Action action)
    {
        TextWriter error = Console.Error;
        StringWriter writer = new StringWriter();
        Console.SetError(writer);
        try
        {
            action();
        }
        finally
        {
            Console.SetError(error);
        }
        return writer.ToString();
    }

    [Fact]
    public void LogsReachTheConsoleAndTheLevelFile()
    {
        LogManager logManager = NewLogManager(out string root);
        string console = Capture(() =>
        {
            // The parts are joined with no separator: "ball " and 42 give "ball 42".
            LogManager.LogError("ball ", 42);
            LogManager.LogWarning("table");
            LogManager.Log("merged");
        });
        logManager.OnDestroy();

        Assert.Contains("E/[ClientLog]:", console);
        Assert.Contains("ball 42", console);
        string logDir = Path.Combine(root, "persistent", "log");
        // Each level has its own file and its lines carry a [Level] prefix before the console
        // text, so a plain Log line never lands in Error.log.
        Assert.Contains("[Error] E/[ClientLog]:", File.ReadAllText(Path.Combine(logDir, "Error.log")));
        Assert.Contains("table", File.ReadAllText(Path.Combine(logDir, "Warning.log")));
        Assert.Contains("merged", File.ReadAllText(Path.Combine(logDir, "Log.log")));
        Assert.DoesNotContain("merged", File.ReadAllText(Path.Combine(logDir, "Error.log")));
    }

    [Fact]
    public void ARolledOverLogFileKeepsItsLines()
    {
        LogManager logManager = NewLogManager(out string root);
        // 400 KiB per line: after two lines the file holds 800 KiB, under the limit, so roll2
        // still goes there; only then is it past 1 MiB, and "after" opens the new Warning.log.
        string line = new string('w', 400 * 1024);
        Capture(() =>
        {
            for (int i = 0; i < 3; i++)
            {
                LogManager.LogWarning("roll" + i, line);
            }
            LogManager.LogWarning("after");
        });
        logManager.OnDestroy();

        // Past 1 MiB the file moves aside as Warning_0.log and new lines start a new Warning.log.
        string logDir = Path.Combine(root, "persistent", "log");
        string rolled = File.ReadAllText(Path.Combine(logDir, "Warning_0.log"));
        Assert.Contains("roll0", rolled);
        Assert.Contains("roll2", rolled);
        Assert.Contains("after", File.ReadAllText(Path.Combine(logDir, "Warning.log")));
        Assert.DoesNotContain("roll2", File.ReadAllText(Path.Combine(logDir, "Warning.log")));
    }

    [Fact]
    public void AFailedLogWriteIsReportedOnce()
    {
        LogManager logManager = NewLogManager(out string root);
        // A file where the log folder should be: every write fails.
        Directory.CreateDirectory(Path.Combine(root, "persistent"));
        File.WriteAllText(Path.Combine(root, "persistent", "log"), "");
        string console = Capture(() => LogManager.LogWarning("blocked"));
        logManager.OnDestroy();

        Assert.Contains("blocked", console);
        // Splitting on the fault tag and dropping the first piece counts how often it appears:
        // once for the failed write, while the warning itself still reaches the console.
        Assert.Single(console.Split("FAULT_[ClientLog]").Skip(1));
    }

    [Fact]
    public void StopWatchPrintsOnlyWhenSwitchedOn()
    {
        LogManager logManager = NewLogManager(out string root);

        // Switched off, PrintWatch returns -1 without printing; switched on and started, it
        // returns the elapsed time and prints the type and label.
        Assert.Equal(-1, logManager.PrintWatch(LogManager.StopWatchType.UI, "Open"));
        logManager.IsPrintUIStopWatch = true;
        logManager.StartWatch(LogManager.StopWatchType.UI);
        long elapsed = 0;
        string console = Capture(() => elapsed = logManager.PrintWatch(LogManager.StopWatchType.UI, "Open"));
        logManager.OnDestroy();

        Assert.True(elapsed >= 0);
        Assert.Contains("UI_类型,Open运行时间：", console);
    }

    [Fact]
    public void CompressionMovesTheLogsIntoTheZipFolder()
    {
        LogManager logManager = NewLogManager(out string root);
        LogManager.LogError("before compress");
        logManager.OnDestroy();

        // The compression is a coroutine, run by the player loop as the game runs it.
        PlayerLoop.Reset();
        // A bare MonoBehaviour on a new GameObject only hosts the coroutine; frames of 0.02 s with
        // a 5 ms real sleep run until GetLogZipFiles stops returning null, or 500 frames pass.
        new GameObject("LogCompress").AddComponent<MonoBehaviour>().StartCoroutine(logManager.CompressAllLogFiles());
        for (int frame = 0; frame < 500 && logManager.GetLogZipFiles() == null; frame++)
        {
            PlayerLoop.Tick(0.02f);
            System.Threading.Thread.Sleep(5);
        }

        Assert.False(Directory.Exists(Path.Combine(root, "persistent", "log")));
        Assert.Empty(Directory.GetFileSystemEntries(Path.Combine(root, "cache")));
        string[] zips = logManager.GetLogZipFiles();
        Assert.Single(zips);
        Assert.EndsWith(".log.lzma", zips[0]);
        Assert.True(new FileInfo(zips[0]).Length > 13);
    }
}
