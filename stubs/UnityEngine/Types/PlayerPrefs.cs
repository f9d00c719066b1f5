// Stand-in for UnityEngine.PlayerPrefs (Unity is not served here).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace UnityEngine
{
    /// <summary>
    /// Keeps int, float and string values by key in memory. The first call of a static member
    /// loads PlayerPrefs.json from <see cref="Application.persistentDataPath"/> if that file
    /// exists; changes reach the file only through <see cref="Save"/>. Each key holds one value
    /// of one type: setting it with another type replaces the old value, and reading it as
    /// another type gives the default, as in Unity.
    /// </summary>
    public class PlayerPrefs
    {
        private const string FileName = "PlayerPrefs.json";

        private static readonly object Sync = new object();

        private static readonly JsonSerializerOptions JsonOptions = new JsonSerializerOptions
        {
            WriteIndented = true,
            // The file is never embedded in a web page, so non-ASCII text can stay readable.
            Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
            PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
            // NaN and the infinities are written as strings, since JSON numbers cannot hold them.
            NumberHandling = JsonNumberHandling.AllowNamedFloatingPointLiterals,
        };

        private static Dictionary<string, object> values;

        public PlayerPrefs()
        {
        }

        public static void SetInt(string key, int value)
        {
            Set(key, value);
        }

        public static int GetInt(string key)
        {
            return GetInt(key, 0);
        }

        public static int GetInt(string key, int defaultValue)
        {
            return Get(key, defaultValue);
        }

        public static void SetFloat(string key, float value)
        {
            Set(key, value);
        }

        public static float GetFloat(string key)
        {
            return GetFloat(key, 0f);
        }

        public static float GetFloat(string key, float defaultValue)
        {
            return Get(key, defaultValue);
        }

        /// <summary>A null value is stored as the empty string.</summary>
        public static void SetString(string key, string value)
        {
            Set(key, value ?? string.Empty);
        }

        public static string GetString(string key)
        {
            return GetString(key, string.Empty);
        }

        public static string GetString(string key, string defaultValue)
        {
            return Get(key, defaultValue);
        }

        public static bool HasKey(string key)
        {
            ArgumentNullException.ThrowIfNull(key);
            lock (Sync)
            {
                return Store.ContainsKey(key);
            }
        }

        public static void DeleteKey(string key)
        {
            ArgumentNullException.ThrowIfNull(key);
            lock (Sync)
            {
                Store.Remove(key);
            }
        }

        public static void DeleteAll()
        {
            lock (Sync)
            {
                Store.Clear();
            }
        }

        /// <summary>
        /// Writes every value to PlayerPrefs.json in <see cref="Application.persistentDataPath"/>,
        /// creating the folder if needed. The file is written beside the old one and then moved
        /// over it, so an interrupted save leaves the previous file whole.
        /// </summary>
        public static void Save()
        {
            lock (Sync)
            {
                var file = new StoreFile();
                foreach (KeyValuePair<string, object> entry in Store)
                {
                    switch (entry.Value)
                    {
                        case int i:
                            file.Ints[entry.Key] = i;
                            break;
                        case float f:
                            file.Floats[entry.Key] = f;
                            break;
                        case string s:
                            file.Strings[entry.Key] = s;
                            break;
                    }
                }

                string directory = Application.persistentDataPath;
                Directory.CreateDirectory(directory);
                string path = Path.Combine(directory, FileName);
                string temporary = path + ".tmp";
                File.WriteAllText(temporary, JsonSerializer.Serialize(file, JsonOptions));
                File.Move(temporary, path, true);
            }
        }

        // Callers hold Sync.
        private static Dictionary<string, object> Store
        {
            get
            {
                if (values == null)
                {
                    values = Load();
                }

                return values;
            }
        }

        private static Dictionary<string, object> Load()
        {
            var loaded = new Dictionary<string, object>(StringComparer.Ordinal);
            string path = Path.Combine(Application.persistentDataPath, FileName);
            if (!File.Exists(path))
            {
                return loaded;
            }

            StoreFile file = JsonSerializer.Deserialize<StoreFile>(File.ReadAllText(path), JsonOptions);
            if (file == null)
            {
                return loaded;
            }

            foreach (KeyValuePair<string, int> entry in file.Ints ?? new Dictionary<string, int>())
            {
                loaded[entry.Key] = entry.Value;
            }

            foreach (KeyValuePair<string, float> entry in file.Floats ?? new Dictionary<string, float>())
            {
                loaded[entry.Key] = entry.Value;
            }

            foreach (KeyValuePair<string, string> entry in file.Strings ?? new Dictionary<string, string>())
            {
                loaded[entry.Key] = entry.Value ?? string.Empty;
            }

            return loaded;
        }

        private static void Set(string key, object value)
        {
            ArgumentNullException.ThrowIfNull(key);
            lock (Sync)
            {
                Store[key] = value;
            }
        }

        private static T Get<T>(string key, T defaultValue)
        {
            ArgumentNullException.ThrowIfNull(key);
            lock (Sync)
            {
                return Store.TryGetValue(key, out object value) && value is T typed ? typed : defaultValue;
            }
        }

        // The file's layout: one object per value type, each mapping keys to values.
        private sealed class StoreFile
        {
            public Dictionary<string, int> Ints { get; set; } = new Dictionary<string, int>(StringComparer.Ordinal);

            public Dictionary<string, float> Floats { get; set; } = new Dictionary<string, float>(StringComparer.Ordinal);

            public Dictionary<string, string> Strings { get; set; } = new Dictionary<string, string>(StringComparer.Ordinal);
        }
    }
}
