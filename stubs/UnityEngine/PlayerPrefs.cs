// Stands in for Unity's UnityEngine.PlayerPrefs: int, float and string values kept in the JSON file
// <Application.persistentDataPath>/PlayerPrefs.json, written on every change and read again whenever
// persistentDataPath changes.
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        private static Dictionary<string, object> s_values;
        private static string s_file;

        private static Dictionary<string, object> Values
        {
            get
            {
                var file = Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");
                if (s_values == null || s_file != file)
                {
                    s_file = file;
                    s_values = new Dictionary<string, object>();
                    if (File.Exists(file))
                    {
                        foreach (var pair in JObject.Parse(File.ReadAllText(file)))
                        {
                            switch (pair.Value.Type)
                            {
                                case JTokenType.Integer:
                                    s_values[pair.Key] = pair.Value.Value<int>();
                                    break;
                                case JTokenType.Float:
                                    s_values[pair.Key] = pair.Value.Value<float>();
                                    break;
                                default:
                                    s_values[pair.Key] = pair.Value.Value<string>();
                                    break;
                            }
                        }
                    }
                }
                return s_values;
            }
        }

        public static void SetInt(string key, int value)
        {
            Set(key, value);
        }

        public static void SetFloat(string key, float value)
        {
            Set(key, value);
        }

        public static void SetString(string key, string value)
        {
            Set(key, value ?? string.Empty);
        }

        public static int GetInt(string key, int defaultValue)
        {
            return Get(key, defaultValue);
        }

        public static float GetFloat(string key, float defaultValue)
        {
            return Get(key, defaultValue);
        }

        public static string GetString(string key, string defaultValue)
        {
            return Get(key, defaultValue);
        }

        public static bool HasKey(string key)
        {
            return Values.ContainsKey(key);
        }

        public static void DeleteKey(string key)
        {
            if (Values.Remove(key))
            {
                Save();
            }
        }

        public static void DeleteAll()
        {
            Values.Clear();
            Save();
        }

        public static void Save()
        {
            var values = Values;
            Directory.CreateDirectory(Path.GetDirectoryName(s_file));
            File.WriteAllText(s_file, JsonConvert.SerializeObject(values, Formatting.Indented));
        }

        private static void Set(string key, object value)
        {
            Values[key] = value;
            // Every Set writes the whole file at once; Unity keeps changes in memory and writes
            // them on Save or when the application quits.
            Save();
        }

        // A key stored under another type answers the default, as in Unity.
        private static T Get<T>(string key, T defaultValue)
        {
            object value;
            return Values.TryGetValue(key, out value) && value is T ? (T)value : defaultValue;
        }
    }
}
