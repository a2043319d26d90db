/*
 * Sends the game's log calls to Unity's logger and copies each record that Unity reports into a
 * file per log level under persistentDataPath/log, rotating a file once it passes 1 MiB. The
 * static Log* methods stamp and format a message under one shared lock and pass it to the
 * instance, which calls UnityEngine.Debug and an optional console callback. Unity's
 * logMessageReceived event then brings the record back into OutPutLog, which writes it to disk.
 * CompressAllLogFiles later moves those files out, merges them and keeps an LZMA copy under
 * logzip. Stopwatch, atlas, draw-call and FPS helpers collect profiling data that the outPut* and
 * Save methods write to files in the same log folder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using com.bribevex.Context.UI;
using com.bribevex.SDK;
using UnityEngine;
using UnityEngine.UI;

namespace com.bribevex.Common
{
    /// <summary>
    /// The static logging methods reach this object through Singleton&lt;LogManager&gt;.Instance,
    /// so the flags, paths and counters below are shared by every caller of those methods.
    /// </summary>
    public class LogManager : Singleton<LogManager>
    {
        /// <summary>
        /// Receives each message that passes the IsShowLog check, together with its level.
        /// Assigning a new handler replaces the old one rather than adding to it.
        /// </summary>
        public delegate void AddLogInConsoleDelegate(ConsoleLogData logData);

        /// <summary>
        /// Numbering starts at 1 and each later member is one higher, so Enter_5 has the value 5.
        /// LogDataInfo writes both this number and the member name into the data line.
        /// </summary>
        public enum DaDianDefine
        {
            InitAfterHotUpdate_1 = 1,
            Login_2,
            LoginSDK_3,
            LoginResult_4,
            Enter_5, //点击进入游戏
            PlayBattle0_6, //玩家开始战斗
            PlayStory2_7, //玩家开始关卡剧情
        }

        /// <summary>
        /// Only the first four members have an entry in _stopwatchDict. Calls with
        /// AssetBuildPipeLine find no stopwatch and do nothing, or return -1 from PrintWatch.
        /// </summary>
        public enum StopWatchType
        {
            UI,
            PreloadScene,
            PreloadSceneSingleDetail,
            Monitoring, //热更资源进度
            AssetBuildPipeLine, // 打ab包
        }

        /// <summary>
        /// ConsoleLog holds the already formatted message, and Type tells the console which Unity
        /// level produced it.
        /// </summary>
        public struct ConsoleLogData
        {
            public LogType Type;
            public object ConsoleLog;
        }

        public const long Recvtime = 150L;
        public bool IsShowLog = true;
        public bool DebugLogInReleaseBuild = true;
        private bool _PlayCombatStatus = false;

        private AddLogInConsoleDelegate _addLogInConsoleDelegate;
        private readonly string _logStorePath;
        private readonly string _logZipStorePath;
        private string _lastUInameStr = string.Empty;
        private readonly string[] _logFilePath;
        /// <summary>
        /// Holds one rotation counter per LogType, indexed by the enum value (five slots, Error
        /// through Exception). Each counter numbers the next rotated file for that level. The
        /// counters live only in memory and are set back to zero after a successful compression.
        /// </summary>
        private readonly int[] _logFileCount = new int[(int) LogType.Exception + 1];
        /// <summary>
        /// Keys are bare file names such as "Error.log", which matches the key that GetLogLocker
        /// builds with Path.GetFileName. A file outside the log folder, or a rotated file such as
        /// "Error_0.log", gets no lock object.
        /// </summary>
        private readonly Dictionary<string, object> _logFileLocker = new Dictionary<string, object>
        {
            {Path.ChangeExtension(LogType.Error.ToString(), "log"), new object()},
            {Path.ChangeExtension(LogType.Assert.ToString(), "log"), new object()},
            {Path.ChangeExtension(LogType.Warning.ToString(), "log"), new object()},
            {Path.ChangeExtension(LogType.Log.ToString(), "log"), new object()},
            {Path.ChangeExtension(LogType.Exception.ToString(), "log"), new object()},
        };

        /// <summary>
        /// Maps a UI name string to its timing and atlas report. PrintWatch fills in the timing
        /// fields and GetObjAtlas fills in the atlas fields, so one report can collect data from
        /// both.
        /// </summary>
        private readonly Dictionary<string, StopWatchPrefabPerReport> _reports =
            new Dictionary<string, StopWatchPrefabPerReport>();

        public bool IsPrintUIStopWatch = false;
        public bool IsPrintScneStopWatch = false;
        private readonly string _watchLogPath;
        /// <summary>
        /// Lines build up here until outPutStopWatchLog writes them all to watchLog.txt; only
        /// OnDestroy clears them.
        /// </summary>
        private readonly List<string> _watchLogList;
        private readonly List<float> _playCombatFpsData;
        private readonly List<float> _palyComboatFpsTime;
        private readonly string _watchLogName = "watchLog";
        private readonly Stopwatch _stopwatch = null;

        public Hashtable _atlasObjList;
        private readonly Hashtable DrawCallList;
        /// <summary>
        /// Monitoring is the only type that keeps adding time across separate Start calls; the
        /// other types are reset on each start. StopAllWatch empties this dictionary, after which
        /// every typed stopwatch call returns early until the instance is created again.
        /// </summary>
        private readonly Dictionary<StopWatchType, Stopwatch> _stopwatchDict =
            new Dictionary<StopWatchType, Stopwatch>
            {
                {StopWatchType.UI, new Stopwatch()},
                {StopWatchType.PreloadScene, new Stopwatch()},
                {StopWatchType.PreloadSceneSingleDetail, new Stopwatch()},
                {StopWatchType.Monitoring, new Stopwatch()},
            };

        /// <summary>
        /// Keyed by the stopwatch type name combined with a caller-chosen sub type. An entry is
        /// created on the first start and removed when it is printed.
        /// </summary>
        private readonly Dictionary<string, Stopwatch> _singleStepStopWatches = new Dictionary<string, Stopwatch>();

        public void SetAddLogInConsoleDelegate(AddLogInConsoleDelegate dele)
        {
            _addLogInConsoleDelegate = dele;
        }

        /// <summary>
        /// Subscribing here means every Unity log message, including those from other code, reaches
        /// OutPutLog until OnDestroy unsubscribes.
        /// </summary>
        public LogManager()
        {
            Application.logMessageReceived += OutPutLog;
            _PlayCombatStatus = false;
            _logStorePath = string.Concat(Application.persistentDataPath, "/log/");
            _watchLogPath = string.Concat(Application.persistentDataPath, "/log/");
            _logZipStorePath = string.Concat(Application.persistentDataPath, "/logzip/");
            _watchLogList = new List<string>();
            _stopwatch = new Stopwatch();
            _atlasObjList = new Hashtable();
            _playCombatFpsData = new List<float>();
            _palyComboatFpsTime = new List<float>();
            DrawCallList = new Hashtable();
            _lastUInameStr = string.Empty;
            // The array order must follow the numeric LogType values (Error 0, Assert 1, Warning
            // 2, Log 3, Exception 4), because OutPutLog picks a path with _logFilePath[(int)
            // type]. For example, a Warning is written to .../log/Warning.log.
            _logFilePath = new[]
            {
                Path.ChangeExtension(Path.Combine(_logStorePath, LogType.Error.ToString()), "log"),
                Path.ChangeExtension(Path.Combine(_logStorePath, LogType.Assert.ToString()), "log"),
                Path.ChangeExtension(Path.Combine(_logStorePath, LogType.Warning.ToString()), "log"),
                Path.ChangeExtension(Path.Combine(_logStorePath, LogType.Log.ToString()), "log"),
                Path.ChangeExtension(Path.Combine(_logStorePath, LogType.Exception.ToString()), "log"),
            };
        }

        /// <summary>
        /// Removes the event handler so Unity stops calling into this instance; without this step,
        /// file writing would go on after teardown.
        /// </summary>
        public void OnDestroy()
        {
            Application.logMessageReceived -= OutPutLog;
            _stopwatchDict.Clear();
            _watchLogList.Clear();
        }

        /// <summary>
        /// A single static lock covers every level. Formatting and the Unity call for different
        /// levels therefore never run at the same time, and the console callback also runs while
        /// this lock is held.
        /// </summary>
        private static readonly object s_LogLock = new object();
        private bool _isReportingLogFailure;

        /// <note>
        /// 在Release模式下会打出默认日志
        /// </note>
        /// 
        /// 标准日志，允许使用多参数并拼接
        public static void Log(params object[] contents)
        {
            lock (s_LogLock)
            {
                // The Log call at this level is the only one guarded by these flags. LogInfo,
                // LogWarning, LogError and LogException always format their message and then
                // depend only on IsShowLog.
                if (Singleton<LogManager>.Instance.DebugLogInReleaseBuild || UnityEngine.Debug.isDebugBuild)
                {
                    var log = StringUtils.LinkText("D/[ClientLog]:",
                        DateTime.Now.ToString("dd HH:mm:ss fff", CultureInfo.InvariantCulture),
                        ":",
                        StringUtils.LinkText(contents));
                    Singleton<LogManager>.Instance._Log(log);
                }
            }
        }

        public static void LogFormat(string format, params object[] contents)
        {
            // When no arguments are given, the format string is logged as it is, so a literal such
            // as "{0}" does not raise a FormatException. LogInfoFormat, LogWarningFormat,
            // LogErrorFormat and LogExceptionFormat follow the same rule.
            Log(contents.Length == 0 ? format : string.Format(format, contents));
        }

        /// <note>
        /// 在Release模式下会打出默认日志
        /// </note>
        /// 
        /// 打印日志利用lock进行输出加锁,允许使用多参数并拼接
        public static void LogInfo(params object[] contents)
        {
            // Uses the "I/" prefix but still goes through _Log, so Unity records it as LogType.Log
            // and the line ends up in Log.log.
            lock (s_LogLock)
            {
                var log = StringUtils.LinkText("I/[ClientLog]:",
                    DateTime.Now.ToString("dd HH:mm:ss fff", CultureInfo.InvariantCulture),
                    ":",
                    StringUtils.LinkText(contents));
                Singleton<LogManager>.Instance._Log(log);
            }
        }

        public static void LogInfoFormat(string format, params object[] contents)
        {
            LogInfo(contents.Length == 0 ? format : string.Format(format, contents));
        }

        /// <note>
        /// 打印大数据日志
        /// </note>
        public static void LogDataInfo(DaDianDefine daDianDefine)
        {
            lock (s_LogLock)
            {
                // Values cast from numbers outside the enum are rejected here before any table
                // lookup happens. LogError takes s_LogLock again on the same thread, which Monitor
                // allows.
                if (!TypeUtils.IsEnumDefined(daDianDefine))
                {
                    LogError("not found DaDianDefineName");
                    return;
                }

                // The channel row supplies the English channel name, the last field of the line.
                // If no row matches, an error is logged and nothing is written.
                var channelData =
                    ManagerMediator.DataManager.GetTableData<TableTemplateChannel>(ManagerMediator.ConfigManager
                        .ChannelConfig
                        .ChannelID);
                if (channelData == null)
                {
                    LogError("未找到目标渠道数据  渠道Id:" + ManagerMediator.ConfigManager.ChannelConfig.ChannelID);
                    return;
                }

                // The line starts with "[DataLog]", followed by fields separated by '|': start
                // time, numeric event id, event name, device id, last account, operating system,
                // device model and channel name. It is logged at the ordinary Log level.
                var log = StringUtils.LinkText("[DataLog]",
                    ManagerMediator.SystemTimeManager.StartTime, "|",
                    (int) daDianDefine, "|",
                    daDianDefine.ToString(), "|",
                    PlatformDevice.Instance.Udid, "|",
                    ManagerMediator.GameRecord.System.LastAccount, "|",
                    PlatformDevice.Instance.OperatingSystem, "|",
                    PlatformDevice.Instance.DeviceModel, "|",
                    channelData.ChannelEnglishName
                );
                Singleton<LogManager>.Instance._Log(log);
            }
        }

        /// <note>
        /// 在Release模式下会打出默认日志
        /// </note>
        /// 
        /// 标准日志，允许使用多参数并拼接
        public static void LogWarning(params object[] contents)
        {
            // Goes through _LogWarning, so Unity records it as LogType.Warning and OutPutLog
            // writes it to Warning.log.
            lock (s_LogLock)
            {
                var log = StringUtils.LinkText("W/[ClientLog]:",
                    DateTime.Now.ToString("dd HH:mm:ss fff", CultureInfo.InvariantCulture),
                    ":",
                    StringUtils.LinkText(contents));
                Singleton<LogManager>.Instance._LogWarning(log);
            }
        }

        public static void LogWarningFormat(string format, params object[] contents)
        {
            LogWarning(contents.Length == 0 ? format : string.Format(format, contents));
        }

        /// <note>
        /// 在Release模式下会打出默认日志
        /// </note>
        /// 
        /// 标准日志，允许使用多参数并拼接
        public static void LogError(params object[] contents)
        {
            // Goes through _LogError, so the line lands in Error.log and the console gets it
            // tagged as LogType.Error.
            lock (s_LogLock)
            {
                var log = StringUtils.LinkText("E/[ClientLog]:",
                    DateTime.Now.ToString("dd HH:mm:ss fff", CultureInfo.InvariantCulture),
                    ":",
                    StringUtils.LinkText(contents));
                Singleton<LogManager>.Instance._LogError(log);
            }
        }

        public static void LogErrorFormat(string format, params object[] contents)
        {
            LogError(contents.Length == 0 ? format : string.Format(format, contents));
        }

        /// <note>
        /// 在Release模式下会打出默认日志
        /// </note>
        /// 
        /// 标准日志，允许使用多参数并拼接
        public static void LogException(params object[] contents)
        {
            lock (s_LogLock)
            {
                // The timestamp here uses the invariant culture's default date-time pattern, not
                // the "dd HH:mm:ss fff" pattern used by the other levels. The resulting text is
                // wrapped in a new Exception by _LogException.
                var log = StringUtils.LinkText("FAULT_[ClientLog]:",
                    DateTime.Now.ToString(CultureInfo.InvariantCulture),
                    ":",
                    StringUtils.LinkText(contents));
                Singleton<LogManager>.Instance._LogException(log);
            }
        }

        public static void LogExceptionFormat(string format, params object[] contents)
        {
            LogException(contents.Length == 0 ? format : string.Format(format, contents));
        }

        [IFix.Core.IDTag(1)]
        public void StartWatch()
        {
            // The untyped stopwatch runs only if at least one of the two print flags is on. The
            // same rule guards StopWatch(), ResetWatch() and PrintWatch(string).
            if (!IsPrintUIStopWatch && !IsPrintScneStopWatch)
            {
                return;
            }

            _stopwatch.Reset();
            _stopwatch.Start();
        }

        [IFix.Core.IDTag(0)]
        public void StartWatch(StopWatchType stopWatchType)
        {
            // UI and Monitoring depend on IsPrintUIStopWatch; the two preload-scene types depend
            // on IsPrintScneStopWatch.
            if (!IsPrintUIStopWatch && stopWatchType == StopWatchType.UI)
            {
                return;
            }

            if (!IsPrintScneStopWatch &&
                (stopWatchType == StopWatchType.PreloadScene || stopWatchType == StopWatchType.PreloadSceneSingleDetail)
            )
            {
                return;
            }

            if (!IsPrintUIStopWatch && stopWatchType == StopWatchType.Monitoring)
            {
                return;
            }

            if (!_stopwatchDict.TryGetValue(stopWatchType, out Stopwatch stopwatch))
            {
                return;
            }

            // Monitoring resumes without a reset, so its elapsed time adds up over several
            // Start/Stop pairs. The other types start again from zero.
            if (stopWatchType == StopWatchType.Monitoring)
            {
                stopwatch.Start();
            }
            else
            {
                stopwatch.Reset();
                stopwatch.Start();
            }
        }

        /// <summary>
        /// Applies the same flag checks as StartWatch, but keeps a separate stopwatch for each type
        /// and sub type pair. Several steps of one type can therefore be timed at once.
        /// </summary>
        public void StartSingleStepWatch(StopWatchType stopWatchType, string subType)
        {
            if (!IsPrintUIStopWatch && stopWatchType == StopWatchType.UI)
            {
                return;
            }

            if (!IsPrintScneStopWatch &&
                (stopWatchType == StopWatchType.PreloadScene || stopWatchType == StopWatchType.PreloadSceneSingleDetail)
            )
            {
                return;
            }

            if (!IsPrintUIStopWatch && stopWatchType == StopWatchType.Monitoring)
            {
                return;
            }

            // For example, PreloadScene with the sub type "Load" gets its own key. Starting it
            // again reuses that stopwatch.
            var key = StringUtils.LinkText(stopWatchType.ToString(), subType);
            if (!_singleStepStopWatches.TryGetValue(key, out Stopwatch stopwatch))
            {
                stopwatch = new Stopwatch();
                _singleStepStopWatches.Add(key, stopwatch);
            }

            if (stopWatchType == StopWatchType.Monitoring)
            {
                stopwatch.Start();
            }
            else
            {
                stopwatch.Reset();
                stopwatch.Start();
            }
        }

        /// <summary>
        /// No flag check covers Monitoring here, so a Monitoring stopwatch can be stopped even when
        /// UI printing is off.
        /// </summary>
        [IFix.Core.IDTag(0)]
        public void StopWatch(StopWatchType stopWatchType)
        {
            if (!IsPrintUIStopWatch && stopWatchType == StopWatchType.UI)
            {
                return;
            }

            if (!IsPrintScneStopWatch &&
                (stopWatchType == StopWatchType.PreloadScene || stopWatchType == StopWatchType.PreloadSceneSingleDetail)
            )
            {
                return;
            }

            if (!_stopwatchDict.TryGetValue(stopWatchType, out Stopwatch stopwatch))
            {
                return;
            }

            stopwatch.Stop();
        }

        /// <summary>
        /// Stops every typed stopwatch and then clears the dictionary. From then on, StartWatch,
        /// StopWatch, PrintWatch and ResetWatch with a type find nothing.
        /// </summary>
        public void StopAllWatch()
        {
            foreach (var stopwatch in _stopwatchDict)
            {
                if (stopwatch.Value != null)
                {
                    stopwatch.Value.Stop();
                }
            }

            _stopwatchDict.Clear();
        }

        [IFix.Core.IDTag(1)]
        public void StopWatch()
        {
            if (!IsPrintUIStopWatch && !IsPrintScneStopWatch)
            {
                return;
            }

            _stopwatch.Stop();
        }

        [IFix.Core.IDTag(1)]
        public void ResetWatch()
        {
            if (!IsPrintUIStopWatch && !IsPrintScneStopWatch)
            {
                return;
            }

            _stopwatch.Reset();
        }

        /// <summary>
        /// Logs the time since the last start or print, then restarts. Repeated calls therefore
        /// report laps: prints at 120 ms and then at 200 ms report 120 and 80.
        /// </summary>
        [IFix.Core.IDTag(1)]
        public void PrintWatch(string watchName)
        {
            if (!IsPrintUIStopWatch && !IsPrintScneStopWatch)
            {
                return;
            }

            LogWarning(watchName, "运行时间：", _stopwatch.ElapsedMilliseconds, "毫秒");
            _stopwatch.Reset();
            _stopwatch.Start();
        }

        /// <summary>
        /// Returns the elapsed milliseconds, or -1 when the type is turned off by its flag or has
        /// no stopwatch. For watch names carrying one of four UI step prefixes, it also stores the
        /// value in that UI's report.
        /// </summary>
        [IFix.Core.IDTag(0)]
        public long PrintWatch(StopWatchType stopWatchType, string watchName)
        {
            if (!IsPrintUIStopWatch && stopWatchType == StopWatchType.UI)
            {
                return -1;
            }

            if (!IsPrintScneStopWatch &&
                (stopWatchType == StopWatchType.PreloadScene || stopWatchType == StopWatchType.PreloadSceneSingleDetail)
            )
            {
                return -1;
            }

            if (!IsPrintUIStopWatch && stopWatchType == StopWatchType.Monitoring)
            {
                return -1;
            }

            if (!_stopwatchDict.TryGetValue(stopWatchType, out Stopwatch stopwatch))
            {
                return -1;
            }

            var content = string.Empty;
            // The elapsed time is read before any reset, so the return value and the report fields
            // hold the time before the restart below.
            var recvTime = stopwatch.ElapsedMilliseconds;
            var log = StringUtils.LinkText("D/[StopWatchLog]:",
                DateTime.Now.ToString("dd HH:mm:ss fff", CultureInfo.InvariantCulture),
                ":",
                StringUtils.LinkText(content));

            // Monitoring keeps running and adds up time, while UI and preload types restart. For
            // example, a UI watch printed at 300 ms and again at 450 ms returns 300 and then 150.
            switch (stopWatchType)
            {
                case StopWatchType.Monitoring:
                    content = $"{stopWatchType}_类型,{watchName}运行时间：{stopwatch.ElapsedMilliseconds}毫秒";
                    LogWarning(content);
                    break;
                case StopWatchType.UI:
                case StopWatchType.PreloadScene:
                case StopWatchType.PreloadSceneSingleDetail:
                    content = $"{stopWatchType}_类型,{watchName}运行时间：{stopwatch.ElapsedMilliseconds}毫秒";
                    LogWarning(content);
                    stopwatch.Reset();
                    stopwatch.Start();
                    break;
            }

            if (!string.IsNullOrEmpty(content))
            {
                _watchLogList.Add(log + content);
            }

            // Only names containing one of these four step prefixes feed a report; any other name
            // returns right away with the elapsed time.
            if (!(watchName.Contains("CreateUIView:") || watchName.Contains("GetUIInject:") ||
                  watchName.Contains("instantiate:") || watchName.Contains("InitAfterShow:")))
            {
                return recvTime;
            }

            var interval = 0; //1 :CreateUIView, 2: GetUIInject, 3:instantiate, 4: InitAfterShow，
            var UIname = string.Empty;
            // The checks run in order, so when a name contains more than one prefix, the last
            // match wins. Replace removes every occurrence: "InitAfterShow:Bag" gives step 4 and
            // UI name "Bag".
            if (watchName.Contains("CreateUIView:"))
            {
                interval = 1;
                UIname = watchName.Replace("CreateUIView:", "");
            }

            if (watchName.Contains("GetUIInject:"))
            {
                interval = 2;
                UIname = watchName.Replace("GetUIInject:", "");
            }

            if (watchName.Contains("instantiate:"))
            {
                interval = 3;
                UIname = watchName.Replace("instantiate:", "");
            }

            if (watchName.Contains("InitAfterShow:"))
            {
                interval = 4;
                UIname = watchName.Replace("InitAfterShow:", "");
            }

            if (interval == 0)
            {
                return recvTime;
            }

            // The stripped name is converted to a UIDefine.Name. A name without an entry in
            // NameDefineDict is reported as an error and gets no report.
            var name = StringUtils.ToEnum<UIDefine.Name>(UIname);
            if (!UIDefine.NameDefineDict.TryGetValue(name, out KeyValuePair<Type, GameObject> info))
            {
                LogError(name, "没有定义类型");
                return recvTime;
            }


            StopWatchPrefabPerReport report = null;
            // When a report exists, step 4 marks it complete and records the UI name. A report
            // created by a step-4 call stays not full, because the branch for new reports does not
            // set IsFull.
            if (_reports.TryGetValue(name.ToString(), out report))
            {
                switch (interval)
                {
                    case 1:
                        report.CreateUIviewTime = recvTime;
                        break;
                    case 2:
                        report.UiInjectTime = recvTime;
                        break;
                    case 3:
                        report.InstiateTime = recvTime;
                        break;
                    case 4:
                        report.InitAfterShowTime = recvTime;
                        report.IsFull = true;
                        _lastUInameStr = name.ToString();
                        break;
                }
            }
            else
            {
                report = new StopWatchPrefabPerReport
                {
                    IsFull = false,
                };
                switch (interval)
                {
                    case 1:
                        report.CreateUIviewTime = recvTime;
                        break;
                    case 2:
                        report.UiInjectTime = recvTime;
                        break;
                    case 3:
                        report.InstiateTime = recvTime;
                        break;
                    case 4:
                        report.InitAfterShowTime = recvTime;
                        break;
                }

                _reports.Add(name.ToString(), report);
            }

            return recvTime;
        }

        /// <summary>
        /// Logs the elapsed time of one step and removes its entry, so the next
        /// StartSingleStepWatch with the same key creates a fresh stopwatch. The removed stopwatch
        /// is not stopped, only dropped.
        /// </summary>
        public void PrintSingleStepWatch(StopWatchType stopWatchType, string subType)
        {
            if (!IsPrintUIStopWatch && stopWatchType == StopWatchType.UI)
            {
                return;
            }

            if (!IsPrintScneStopWatch &&
                (stopWatchType == StopWatchType.PreloadScene || stopWatchType == StopWatchType.PreloadSceneSingleDetail)
            )
            {
                return;
            }

            if (!IsPrintUIStopWatch && stopWatchType == StopWatchType.Monitoring)
            {
                return;
            }

            var key = StringUtils.LinkText(stopWatchType.ToString(), subType);
            if (!_singleStepStopWatches.TryGetValue(key, out Stopwatch stopwatch))
            {
                return;
            }

            LogWarning(subType, "运行时间：", stopwatch.ElapsedMilliseconds, "毫秒");
            _singleStepStopWatches.Remove(key);
        }

        /// <summary>
        /// Reset already stops a Stopwatch. After this call the watch reads zero and stays stopped
        /// until it is started again.
        /// </summary>
        [IFix.Core.IDTag(0)]
        public void ResetWatch(StopWatchType stopWatchType)
        {
            if (!IsPrintUIStopWatch && stopWatchType == StopWatchType.UI)
            {
                return;
            }

            if (!IsPrintScneStopWatch &&
                (stopWatchType == StopWatchType.PreloadScene || stopWatchType == StopWatchType.PreloadSceneSingleDetail)
            )
            {
                return;
            }

            if (!IsPrintUIStopWatch && stopWatchType == StopWatchType.Monitoring)
            {
                return;
            }

            if (!_stopwatchDict.TryGetValue(stopWatchType, out Stopwatch stopwatch))
            {
                return;
            }

            stopwatch.Reset();
            stopwatch.Stop();
        }

        /// <note>
        /// 获取日志文件；
        /// <note>
        public string[] GetLogZipFiles()
        {
            // Returns null when the logzip folder is missing or listing it throws an IOException;
            // callers must handle null as well as an empty array.
            try
            {
                return !Directory.Exists(_logZipStorePath)
                    ? null
                    : Directory.GetFiles(_logZipStorePath);
            }
            catch (IOException e)
            {
                LogException(e);
            }

            return null;
        }

        /// <note>
        /// 删除日志文件；
        /// <note>
        public void DeleteLogZipFiles()
        {
            // Deletes only the files directly inside logzip and then the folder itself; a folder
            // that does not exist is skipped without error.
            try
            {
                DirectoryDelete(_logZipStorePath);
            }
            catch (IOException e)
            {
                LogException(e);
            }
        }

        /// <note>
        /// 压缩日志文件；
        /// <note>
        public IEnumerator CompressAllLogFiles()
        {
            // This is a coroutine and must be driven by StartCoroutine or a caller that yields on
            // it. The log folder is moved to a fresh GUID folder under temporaryCachePath so that
            // new log writes cannot touch the files being merged. If the log folder is missing,
            // the merge returns an empty string and the File.Exists check below ends the
            // coroutine.
            var logDir = MoveLogDirectory();
            var targetPath = MergeAllLogFileIntoOne(logDir);
            if (!File.Exists(targetPath))
            {
                yield break;
            }

            // Replaces the last extension: ".../<guid>.log" becomes ".../<guid>.log.lzma", kept
            // next to the merged file.
            var filePath = Path.ChangeExtension(targetPath, "log.lzma");
            if (string.IsNullOrEmpty(filePath))
            {
                yield break;
            }

            // Waits for the compression to finish before deleting the merged file that it reads
            // from.
            yield return LZMAFile.CompressAsync(targetPath, filePath);

            try
            {
                FileDelete(targetPath);
                FileMove(filePath, Path.Combine(_logZipStorePath, Path.GetFileName(filePath)));
                DirectoryDelete(logDir);

                // The rotated files are gone after the move, so numbering starts again at _0 for
                // the next file that goes over the size limit.
                for (var logType = 0; logType < _logFileCount.Length; logType++)
                {
                    _logFileCount[logType] = 0;
                }
            }
            catch (IOException e)
            {
                LogException(e);
            }
        }

        /// <summary>
        /// Unity raises logMessageReceived for this Debug.Log call, and that is how the message
        /// reaches OutPutLog and the log file. When IsShowLog is false, neither the file nor the
        /// console receives anything.
        /// </summary>
        private void _Log(object message)
        {
            if (!IsShowLog)
            {
                return;
            }

            UnityEngine.Debug.Log(message);
            AddLogInConsole(LogType.Log, message);
        }

        private void _LogWarning(object message)
        {
            if (!IsShowLog)
            {
                return;
            }

            UnityEngine.Debug.LogWarning(message);
            AddLogInConsole(LogType.Warning, message);
        }

        private void _LogError(object message)
        {
            if (!IsShowLog)
            {
                return;
            }

            UnityEngine.Debug.LogError(message);
            AddLogInConsole(LogType.Error, message);
        }

        /// <summary>
        /// The message is wrapped in a new Exception, so Unity reports it as LogType.Exception with
        /// that exception's text, and the console gets the plain string.
        /// </summary>
        private void _LogException(string message)
        {
            if (!IsShowLog)
            {
                return;
            }

            UnityEngine.Debug.LogException(new Exception(message));
            AddLogInConsole(LogType.Exception, message);
        }

        /// <summary>
        /// Handles every message that Unity reports, not only those sent through this class. It
        /// writes a line with the time, level, message and stack trace into that level's file.
        /// </summary>
        private void OutPutLog(string condition, string stackTrace, LogType type)
        {
            try
            {
                var time = DateTime.Now.ToString(CultureInfo.InvariantCulture);
                var msg = $"{time} [{type.ToString()}] {condition}\n{stackTrace}\n";
                switch (type)
                {
                    case LogType.Error:
                    case LogType.Assert:
                    case LogType.Warning:
                    case LogType.Log:
                    case LogType.Exception:
                        // Creates the log folder on each write, which also brings it back after
                        // CompressAllLogFiles has moved it away.
                        DirectoryCreate(_logStorePath);
                        FileAppendText(_logFilePath[(int) type], msg);
                        var info = new FileInfo(_logFilePath[(int) type]);
                        // The size limit is 1048576 bytes, which is 1 MiB. A file that grows past
                        // it is renamed with the next counter. For example, the third rotation of
                        // Log.log becomes Log_2.log, and the next append creates a new Log.log.
                        if (info.Length > 1048576L)
                        {
                            FileMove(
                                _logFilePath[(int) type],
                                Path.ChangeExtension(
                                    string.Format("{0}_{1}", Path.ChangeExtension(_logFilePath[(int) type], null),
                                        _logFileCount[(int) type]++),
                                    "log"
                                )
                            );
                        }

                        break;
                }
            }
            catch (IOException e)
            {
                // The report of the failure comes back here through Unity's log callback and fails
                // the same way; that second failure is not reported again.
                if (_isReportingLogFailure)
                {
                    return;
                }
                _isReportingLogFailure = true;
                LogException(e);
                _isReportingLogFailure = false;
            }
        }

        /// <summary>
        /// Does nothing until SetAddLogInConsoleDelegate has set a handler.
        /// </summary>
        private void AddLogInConsole(LogType type, object linkedContent)
        {
            if (_addLogInConsoleDelegate == null)
            {
                return;
            }

            var logData = new ConsoleLogData
            {
                Type = type,
                ConsoleLog = linkedContent,
            };
            _addLogInConsoleDelegate(logData);
        }

        /// <note>
        /// 将LogDirectory下的日志转移到一个临时文件夹里面
        /// 将日志转移到一个临时文件夹里，防止日志被覆盖与LZMA压缩文件冲突；
        /// <note>
        private string MoveLogDirectory()
        {
            try
            {
                // Each call uses a new GUID, so the temporary folder never clashes with an earlier
                // run, and DirectoryCopy's no-overwrite copy finds no existing files.
                var tempDir = Path.Combine(Application.temporaryCachePath, Guid.NewGuid().ToString());
                DirectoryMove(_logStorePath, tempDir);
                return tempDir;
            }
            catch (IOException e)
            {
                throw e;
            }
        }

        // 将filePath下的日志按文件名顺序合并成filePath旁边的一个文件
        private string MergeAllLogFileIntoOne(string filePath)
        {
            // A missing folder yields an empty string, which the caller treats as "nothing to
            // compress".
            if (!Directory.Exists(filePath))
            {
                return string.Empty;
            }

            // The merged file sits next to the folder, not inside it, so Directory.GetFiles below
            // does not include the file being written.
            var targetPath = filePath + ".log";
            var files = Directory.GetFiles(filePath);
            // An ordinal sort puts "." before "_", so each level's current file comes before its
            // rotated files: Error.log, Error_0.log, Error_1.log. Numbers are compared as text, so
            // Log_10.log sorts before Log_2.log.
            Array.Sort(files, StringComparer.Ordinal);
            using (var target = File.Create(targetPath))
            {
                foreach (var file in files)
                {
                    var bytes = File.ReadAllBytes(file);
                    target.Write(bytes, 0, bytes.Length);
                }
            }
            return targetPath;
        }

        /// <summary>
        /// Does nothing when the folder already exists.
        /// </summary>
        private void DirectoryCreate(string dirName)
        {
            if (!Directory.Exists(dirName))
            {
                Directory.CreateDirectory(dirName);
            }
        }

        /// <summary>
        /// Only files directly inside the folder are copied, and the copy finishes before the
        /// source is deleted. If a copy fails, the source stays in place.
        /// </summary>
        private void DirectoryMove(string sourceDirName, string destDirName)
        {
            if (!Directory.Exists(sourceDirName))
            {
                return;
            }

            DirectoryCopy(sourceDirName, destDirName);
            DirectoryDelete(sourceDirName);
        }

        // 将sourceDirName下的文件拷贝到destDirName下
        private void DirectoryCopy(string sourceDirName, string destDirName)
        {
            // Subfolders are not copied. The false argument makes CopyTo throw an IOException when
            // the destination file already exists.
            if (!Directory.Exists(sourceDirName))
            {
                return;
            }

            var sourceDir = new DirectoryInfo(sourceDirName);
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }

            foreach (var file in sourceDir.GetFiles())
            {
                var destFileName = Path.Combine(destDirName, file.Name);
                file.CopyTo(destFileName, false);
            }
        }

        // 删除含有文件的文件夹
        private void DirectoryDelete(string dirName)
        {
            // Files at the top level are deleted one by one because Directory.Delete without the
            // recursive flag needs an empty folder; a folder that still has subfolders makes it
            // throw.
            if (!Directory.Exists(dirName))
            {
                return;
            }

            var dir = new DirectoryInfo(dirName);
            foreach (var fileInfo in dir.GetFiles())
            {
                fileInfo.Delete();
            }

            Directory.Delete(dirName);
        }

        /// <summary>
        /// A missing source is ignored. An existing destination is deleted first, and its folder is
        /// created if needed, so File.Move does not fail on those cases.
        /// </summary>
        private void FileMove(string sourceFileName, string destFileName)
        {
            if (!File.Exists(sourceFileName)) return;
            if (File.Exists(destFileName)) FileDelete(destFileName);
            var dirName = Path.GetDirectoryName(destFileName);
            if (!Directory.Exists(dirName))
            {
                Directory.CreateDirectory(dirName);
            }

            // The lock object comes from the source name, so renaming a current level file cannot
            // overlap an append to that same file that holds the same lock.
            var locker = GetLogLocker(sourceFileName);
            if (locker != null)
            {
                lock (locker)
                {
                    File.Move(sourceFileName, destFileName);
                }
            }
            else
            {
                File.Move(sourceFileName, destFileName);
            }
        }

        /// <summary>
        /// Takes the same per-file lock as FileAppendText, so a delete of a current level file
        /// cannot happen in the middle of an append.
        /// </summary>
        private void FileDelete(string fileName)
        {
            if (!File.Exists(fileName))
            {
                return;
            }

            var locker = GetLogLocker(fileName);
            if (locker != null)
            {
                lock (locker)
                {
                    File.Delete(fileName);
                }
            }
            else
            {
                File.Delete(fileName);
            }
        }

        /// <summary>
        /// Appends to one of the five current level files are made under that file's lock object;
        /// any other path is written without a lock.
        /// </summary>
        private void FileAppendText(string fileName, string content)
        {
            var locker = GetLogLocker(fileName);
            if (locker != null)
            {
                lock (locker)
                {
                    File.AppendAllText(fileName, content);
                }
            }
            else
            {
                File.AppendAllText(fileName, content);
            }
        }

        /// <summary>
        /// The path must be in the log folder and its name must be one of the five
        /// "&lt;Level&gt;.log" keys. Anything else returns null, and callers then run without a
        /// lock.
        /// </summary>
        private object GetLogLocker(string fileName)
        {
            object locker = null;
            // GetDirectoryName drops the trailing separator of _logStorePath, so ".../log/" and
            // ".../log/Error.log" both give ".../log" and compare equal.
            if (!string.Equals(Path.GetDirectoryName(fileName), Path.GetDirectoryName(_logStorePath)))
            {
                return locker;
            }

            var key = Path.GetFileName(fileName);
            if (_logFileLocker.TryGetValue(key, out locker))
            {
                return locker;
            }

            return null;
        }

        /// <summary>
        /// Creates a file named after the current time to the second in temporaryCachePath and
        /// returns it open; the caller owns the stream and must dispose it.
        /// </summary>
        private FileStream GetTempFile()
        {
            var destFileName =
                Path.ChangeExtension(DateTime.Now.ToString("yyyyMMddHHmmss"), ".log");
            destFileName = Path.Combine(Application.temporaryCachePath, destFileName);
            return new FileInfo(destFileName).Create();
        }

        /// <summary>
        /// Each UI name is analysed once, the first time it is added while profiling is on. Later
        /// calls for the same name are ignored.
        /// </summary>
        public void AddatlasObjList(GameObject item, UIDefine.Name name)
        {
            if (!IsPrintUIStopWatch && !IsPrintScneStopWatch)
            {
                return;
            }

            if (!_atlasObjList.ContainsKey(name.ToString()))
            {
                _atlasObjList.Add(name.ToString(), item.name);
                GetObjAtlas(item, name);
            }
        }

        /// <summary>
        /// Collects the distinct atlases used by active Image components under the given object. It
        /// adds a summary line to _watchLogList and the atlas data to that UI's report. No print
        /// flag is checked here.
        /// </summary>
        public void GetObjAtlas(GameObject t, UIDefine.Name name)
        {
            var assetNames = new List<string>();
            var items = t.GetComponentsInChildren<Image>();
            foreach (var image in items)
            {
                if (image.sprite == null || string.IsNullOrEmpty(image.sprite.name))
                {
                    continue;
                }

                var spriteId = StringUtils.ToEnum<SpriteId>(image.sprite.name);
                if (spriteId == TypeUtils.GetEnumInvalid<SpriteId>())
                {
                    continue;
                }

                var spriteData = ManagerMediator.DataManager.GetTableData<TableTemplateSprite>((int) spriteId);
                if (spriteData == null)
                {
                    LogError("找不到图集", spriteId);
                    continue;
                }

                // The atlas name is the third segment of the sprite's resource path split on '/'.
                // For example, "a/b/c/d" gives "c".
                var atlasName = spriteData.AtlasResourcePath.Split('/')[2];
                if (!assetNames.Contains(atlasName))
                {
                    assetNames.Add(atlasName);
                }
            }

            var objAtlasList = string.Empty;
            foreach (var assetName in assetNames)
            {
                objAtlasList = objAtlasList + "+++" + assetName;
            }

            var s = "预设体名字:" + t + "图集数量:" + assetNames.Count + "图集的名字:" + objAtlasList;
            _watchLogList.Add(s);
            // A missing definition is only logged; the report is still written under the name's
            // string.
            if (!UIDefine.NameDefineDict.TryGetValue(name, out var info))
            {
                LogError(name, "没有定义类型");
            }


            StopWatchPrefabPerReport report = null;
            // The atlas fields are merged into any report PrintWatch already made for this UI, so
            // timing and atlas data end up in one CSV row.
            if (_reports.TryGetValue(name.ToString(), out report))
            {
                report.AtliasNameList = assetNames;
                report.AtlasCount = assetNames.Count;
                report.GameObjectName = t.name;
            }
            else
            {
                report = new StopWatchPrefabPerReport
                {
                    GameObjectName = t.name,
                    AtliasNameList = assetNames,
                    AtlasCount = assetNames.Count,
                };
                _reports.Add(name.ToString(), report);
            }

            LogWarning(s);
        }

        /// <summary>
        /// Writes the collected lines to watchLog.txt and the reports to watchLog.csv, one header
        /// row followed by one row per UI. It then saves the FPS samples. Each write catches its
        /// own IOException, so a failed text file does not stop the CSV.
        /// </summary>
        public void outPutStopWatchLog()
        {
            try
            {
                FileUtils.WriteAllLines(PathUtils.CombinePath(_watchLogPath, _watchLogName + ".txt"),
                    _watchLogList.ToArray());
                LogError("watchLogPath == ", _watchLogPath);
            }
            catch (IOException e)
            {
                LogException(e);
            }

            try
            {
                var sb = new StringBuilder();
                sb.AppendLine(StopWatchPrefabPerReport.GetFileHead());
                foreach (var report in _reports)
                {
                    sb.AppendLine(report.Value.GetFileContent());
                }

                FileUtils.WriteAllText(_watchLogPath + _watchLogName + ".csv", sb.ToString());
            }
            catch (IOException e)
            {
                LogException(e);
            }

            SaveFpsData();
        }

        /// <summary>
        /// Writes a tab-separated header and then each DrawCallList value, cast to string, as one
        /// row. Any exception, including a failed cast, is caught and logged.
        /// </summary>
        public void outPutDrawCallLog()
        {
            try
            {
                var sb = new StringBuilder();
                var head = "预设体名字\tsetPassCalls\tTotal DrawCall\tBatch\tStatic Batch DC\tStatic Batch\tDynamicBatch DC\tDynamicBatch\tTri\tVer\tAnimationsCout";
                sb.AppendLine(head);
                foreach (DictionaryEntry entry in DrawCallList)
                {
                    sb.AppendLine((string) entry.Value);
                }

                FileUtils.WriteAllText(_watchLogPath + "DrawCallList.csv", sb.ToString());
            }
            catch (Exception e)
            {
                LogException(e);
            }
        }

        /// <summary>
        /// Builds a table of sprite, atlas and prefabs from every prefab under Resources
        /// Prefabs/UIs, and a second list of table sprites that no prefab uses. It loads each
        /// prefab synchronously, so it is meant for offline analysis.
        /// </summary>
        public void SpriteCollectionAllData()
        {
            //首先把所有的图片都拿出来
            var SpriteIdList = new List<SpriteId>();
            // Starts with every valid sprite id in the table; the prefab scan below removes each
            // id it finds, so the ids left over are the unused ones.
            var len = ManagerMediator.DataManager.GetTableRowCount<TableTemplateSprite>();
            for (var i = 0; i < len; i++)
            {
                var spriteId = StringUtils.ToEnum<SpriteId>(ManagerMediator.DataManager.GetTableDataByLine<TableTemplateSprite>(i).SpriteName);
                if (spriteId == TypeUtils.GetEnumInvalid<SpriteId>())
                {
                    continue;
                }

                SpriteIdList.Add(spriteId);
            }

            //默认读取Resources/Prefabs/UIs
            var report = new Dictionary<string,  List<string>>();
            var filePath = PathUtils.GetFullPathFromResourcePath("Prefabs/UIs");
            var files = PathUtils.GetFilesInDirectory(filePath, "*.prefab", true);
            if (files == null || files.Count <= 0)
            {
                LogError("一个预设都没找到");
                return;
            }

            foreach (var file in files)
            {
                var assetPath = PathUtils.GetResourcePathFromFullPath(file);
                var loadPath = PathUtils.GetPathWithoutExtension(assetPath);
                var gameObject = Resources.Load(loadPath) as GameObject;
                if (gameObject == null)
                {
                    continue;
                }

                //加载每个预设并且分析里面引用的图片
                var imags = gameObject.GetComponentsInChildren<Image>(true);
                // GetComponentsInChildren was called with true, so inactive Images also count as
                // references here, unlike in GetObjAtlas.
                foreach (var image in imags)
                {
                    if (image.sprite == null || string.IsNullOrEmpty(image.sprite.name))
                    {
                        continue;
                    }

                    var spriteId = StringUtils.ToEnum<SpriteId>(image.sprite.name);
                    if (spriteId == TypeUtils.GetEnumInvalid<SpriteId>())
                    {
                        continue;
                    }
                    
                    // Each prefab name is stored once per sprite, even if several of its Images
                    // use that sprite.
                    List< string> prefabList = null;
                    if (report.TryGetValue(spriteId.ToString(), out prefabList))
                    {
                        if( !prefabList.Contains(gameObject.name))
                        {
                            prefabList.Add(gameObject.name);
                        }
                    }
                    else
                    {
                        prefabList = new List<string>(){gameObject.name};
                        report.Add(spriteId.ToString(), prefabList);
                    }

                    if (SpriteIdList.Contains(spriteId))
                    {
                        SpriteIdList.Remove(spriteId);
                    }
                }
            }

            //输出引用图片的关系表
            var sb = new StringBuilder();
            sb.AppendLine("所属图集\t图片名字\t预设体总数\t预设体名字\t");
            foreach (var entry in report)
            {
                // The key is turned back into a SpriteId to look up its atlas. Sprites with no
                // table row are left out of SpriteName.csv.
                var spriteId = StringUtils.ToEnum<SpriteId>(entry.Key);
                //查询下这个spriteid所属图集啥
                var spriteData = ManagerMediator.DataManager.GetTableData<TableTemplateSprite>((int)spriteId);
                if (spriteData == null)
                {
                    LogError("找不到图集", spriteId);
                    continue;
                }
                var atlasName = spriteData.AtlasResourcePath.Split('/')[2];
                var s = atlasName + "\t" + entry.Key + "\t" + entry.Value.Count;
                foreach (var spriteName in entry.Value)
                {
                    s = s + "\t" + spriteName;
                }
                
                sb.AppendLine(s);
            }

            FileUtils.WriteAllText(_watchLogPath + "SpriteName.csv", sb.ToString());


            //输出没有用到的图集
            sb = new StringBuilder();
            // When every sprite is in use, SpriteNotUse.csv is still written, but with empty
            // content.
            if (SpriteIdList.Count > 0)
            {
                var s = $"{SpriteIdList.Count}个尚未使用的图片\t";
                foreach (var sprite in SpriteIdList)
                {
                    s = s + "\n" + sprite.ToString();
                }

                sb.AppendLine(s);
            }

            FileUtils.WriteAllText(_watchLogPath + "SpriteNotUse.csv", sb.ToString());
        }

        /// <summary>
        /// Samples are kept only while PlayCombatStatus is true. Each one is paired with the
        /// seconds since combat status was last set to true.
        /// </summary>
        public void AddFPSData(float fps)
        {
            if (PlayCombatStatus)
            {
                _playCombatFpsData.Add(fps);
                _palyComboatFpsTime.Add(Time.time - _oldTime);
            }
        }

        /// <summary>
        /// Setting this to true records Time.time as the zero point for the following FPS samples.
        /// Setting it to false keeps the old zero point and stops sampling.
        /// </summary>
        public bool PlayCombatStatus
        {
            get { return _PlayCombatStatus;}
            set
            {
                _PlayCombatStatus = value;
                if (_PlayCombatStatus)
                {
                    _oldTime = Time.time;
                }
            }
        }

        /// <summary>
        /// This field is static, so the zero point is shared through the type, not kept per
        /// instance.
        /// </summary>
        public static float _oldTime = 0;

        /// <summary>
        /// Writes nothing when there are no samples. The file is overwritten on each call.
        /// </summary>
        public void SaveFpsData()
        {
            if (_playCombatFpsData.Count <= 0)
            {
                return;
            }

            var sb = new StringBuilder();
            sb.Append("本帧时间\t帧率\n");
            // Rows are written newest first. For example, samples taken 0.5 s and 1.0 s after
            // combat start appear as the 1.0 row and then the 0.5 row.
            for (var i = _playCombatFpsData.Count - 1; i > -1; i--)
            {
                sb.Append(_palyComboatFpsTime[i] + "\t" + _playCombatFpsData[i] + "\n");
            }

            FileUtils.WriteAllText(_watchLogPath + "playCombatFpsData.csv", sb.ToString());
        }

        /// <summary>
        /// Maps each atlas to the prefabs whose active Images use one of its sprites. It writes to
        /// the same SpriteName.csv path as SpriteCollectionAllData, so whichever of the two runs
        /// last decides that file's content.
        /// </summary>
        public void AtlasCollectionAllData()
        {
            //默认读取Resources/Prefabs/UIs
            var atlasPrefabs = new Dictionary<string,  List<string>>();
            var filePath = PathUtils.GetFullPathFromResourcePath("Prefabs/UIs");
            var files = PathUtils.GetFilesInDirectory(filePath, "*.prefab", true);
            if (files == null || files.Count <= 0)
            {
                LogError("一个预设都没找到");
                return;
            }

            foreach (var file in files)
            {
                var assetPath = PathUtils.GetResourcePathFromFullPath(file);
                var loadPath = PathUtils.GetPathWithoutExtension(assetPath);
                var gameObject = Resources.Load(loadPath) as GameObject;
                if (gameObject == null)
                {
                    continue;
                }

                // Without the include-inactive argument, only Images that are active in the
                // hierarchy are counted.
                var items = gameObject.GetComponentsInChildren<Image>();
                foreach (var image in items)
                {
                    if (image.sprite == null || string.IsNullOrEmpty(image.sprite.name))
                    {
                        continue;
                    }

                    var spriteId = StringUtils.ToEnum<SpriteId>(image.sprite.name);
                    if (spriteId == TypeUtils.GetEnumInvalid<SpriteId>())
                    {
                        continue;
                    }

                    var spriteData = ManagerMediator.DataManager.GetTableData<TableTemplateSprite>((int) spriteId);
                    if (spriteData == null)
                    {
                        LogError("找不到图集", spriteId);
                        continue;
                    }
                    
                    // Uses the same rule as GetObjAtlas: the third '/'-separated segment of the
                    // atlas resource path is the atlas name.
                    var atlasName = spriteData.AtlasResourcePath.Split('/')[2];
                    List<string> prefabList = null;
                    if (atlasPrefabs.TryGetValue(atlasName, out prefabList))
                    {
                        if (!prefabList.Contains(gameObject.name))
                        {
                            prefabList.Add(gameObject.name);
                        }
                    }
                    else
                    {
                        prefabList = new List<string>{gameObject.name};
                        atlasPrefabs.Add(atlasName, prefabList);
                    }
                }
            }

            var sb = new StringBuilder();
            sb.AppendLine("图片名字\t预设体总数\t预设体名字\t");
            foreach (var entry in atlasPrefabs)
            {
                var s = entry.Key + "\t" + entry.Value.Count;
                foreach (var spriteName in entry.Value)
                {
                    s = s + "\t" + spriteName;
                }
                
                sb.AppendLine(s);
            }

            FileUtils.WriteAllText(_watchLogPath + "SpriteName.csv", sb.ToString());
        }
    }
}
