// Stand-in for UnityEngine.PlayerPrefs (Unity is not served here).
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    /// <summary>
    /// Keeps int, float and string values by key, loaded on first use from PlayerPrefs.json in
    /// the persistent data folder and written there by Save. Reading a key as another type than
    /// it was set with gives the default, as in Unity.
    /// </summary>
    public class PlayerPrefs
    {
        private static Store store;

        private static Store Values => store ??= Load();

        private static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");

        public static void SetInt(string key, int value) => Set(Values.Ints, key, value);

        public static int GetInt(string key) => GetInt(key, 0);

        public static int GetInt(string key, int defaultValue) => Values.Ints.GetValueOrDefault(key, defaultValue);

        public static void SetFloat(string key, float value) => Set(Values.Floats, key, value);

        public static float GetFloat(string key) => GetFloat(key, 0f);

        public static float GetFloat(string key, float defaultValue) => Values.Floats.GetValueOrDefault(key, defaultValue);

        public static void SetString(string key, string value) => Set(Values.Strings, key, value ?? "");

        public static string GetString(string key) => GetString(key, "");

        public static string GetString(string key, string defaultValue) => Values.Strings.GetValueOrDefault(key, defaultValue);

        public static bool HasKey(string key) => Values.Ints.ContainsKey(key) || Values.Floats.ContainsKey(key) || Values.Strings.ContainsKey(key);

        public static void DeleteKey(string key)
        {
            Values.Ints.Remove(key);
            Values.Floats.Remove(key);
            Values.Strings.Remove(key);
        }

        public static void DeleteAll()
        {
            store = new Store();
        }

        public static void Save()
        {
            File.WriteAllText(FilePath, JsonSerializer.Serialize(Values));
        }

        /// <summary>A key holds one value, so setting it drops a value of another type.</summary>
        private static void Set<T>(Dictionary<string, T> values, string key, T value)
        {
            DeleteKey(key);
            values[key] = value;
        }

        private static Store Load()
        {
            return File.Exists(FilePath) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(FilePath)) : new Store();
        }

        private sealed class Store
        {
            public Dictionary<string, int> Ints { get; set; } = new Dictionary<string, int>();

            public Dictionary<string, float> Floats { get; set; } = new Dictionary<string, float>();

            public Dictionary<string, string> Strings { get; set; } = new Dictionary<string, string>();
        }
    }
}
