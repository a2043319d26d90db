// Stands in for Unity's UnityEngine.Application: the data paths, the log callback and Quit.
// Paths come from settings (env UNITY_DATA_PATH, UNITY_PERSISTENT_DATA_PATH) with defaults; tests may set
// persistentDataPath and temporaryCachePath. Quit() sets QuitRequested (the host reads it).
using System;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        private static string _dataPath;
        private static string _persistentDataPath;
        private static string _temporaryCachePath;

        public static event Action<string, string, LogType> logMessageReceived;

        // Set once Quit() has been called.
        public static bool QuitRequested { get; set; }

        public static string dataPath
        {
            // Unity fixes this per platform; here it is read from the environment or a nearby
            // Assets folder.
            get { return _dataPath ?? (_dataPath = Environment.GetEnvironmentVariable("UNITY_DATA_PATH") ?? FindAssets()); }
        }

        public static string persistentDataPath
        {
            get
            {
                return _persistentDataPath ?? (_persistentDataPath = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH")
                    ?? Path.Combine(Path.GetTempPath(), "ballgame", "persistent"));
            }
            // Read-only in Unity.
            set { _persistentDataPath = value; }
        }

        public static string streamingAssetsPath
        {
            get { return dataPath + "/StreamingAssets"; }
        }

        public static string temporaryCachePath
        {
            get { return _temporaryCachePath ?? (_temporaryCachePath = Path.Combine(Path.GetTempPath(), "ballgame", "cache")); }
            // Read-only in Unity too.
            set { _temporaryCachePath = value; }
        }

        public static void Quit()
        {
            // Unity's Quit closes the player, and it is ignored in the editor.
            QuitRequested = true;
        }

        internal static void RaiseLog(string condition, string stackTrace, LogType type)
        {
            logMessageReceived?.Invoke(condition, stackTrace, type);
        }

        private static string FindAssets()
        {
            foreach (var start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
            {
                for (var dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
                {
                    var assets = Path.Combine(dir.FullName, "Assets");
                    if (Directory.Exists(assets))
                    {
                        return assets;
                    }
                }
            }
            return Path.Combine(Directory.GetCurrentDirectory(), "Assets");
        }
    }
}
