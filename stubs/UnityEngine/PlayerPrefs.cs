// Part of the engine stand-in: small saved settings, kept in PlayerPrefs.json under persistentDataPath.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        private static Dictionary<string, object> s_Values;
        private static string s_LoadedFrom;

        private static string FilePath
        {
            get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); }
        }

        public static void SetInt(string key, int value)
        {
            Set(key, value);
        }

        public static int GetInt(string key, int defaultValue = 0)
        {
            return Values().TryGetValue(key, out object v) && v is int i ? i : defaultValue;
        }

        public static void SetFloat(string key, float value)
        {
            Set(key, value);
        }

        public static float GetFloat(string key, float defaultValue = 0f)
        {
            return Values().TryGetValue(key, out object v) && v is float f ? f : defaultValue;
        }

        public static void SetString(string key, string value)
        {
            Set(key, value ?? "");
        }

        public static string GetString(string key, string defaultValue = "")
        {
            return Values().TryGetValue(key, out object v) && v is string s ? s : defaultValue;
        }

        public static bool HasKey(string key)
        {
            return Values().ContainsKey(key);
        }

        public static void DeleteKey(string key)
        {
            if (Values().Remove(key))
            {
                Save();
            }
        }

        public static void DeleteAll()
        {
            Values().Clear();
            Save();
        }

        public static void Save()
        {
            JsonObject root = new JsonObject();
            foreach (KeyValuePair<string, object> pair in Values())
            {
                string type = pair.Value is int ? "int" : pair.Value is float ? "float" : "string";
                JsonNode value = pair.Value is int i ? JsonValue.Create(i) : pair.Value is float f ? JsonValue.Create(f) : JsonValue.Create((string)pair.Value);
                root[pair.Key] = new JsonObject { ["type"] = type, ["value"] = value };
            }
            string path = FilePath;
            string temp = path + ".tmp";
            File.WriteAllText(temp, root.ToJsonString(new JsonSerializerOptions { WriteIndented = true }));
            File.Move(temp, path, true);
        }

        private static void Set(string key, object value)
        {
            Values()[key] = value;
            // Every Set, DeleteKey and DeleteAll writes the file at once in this stub, while Unity
            // keeps such changes in memory until Save is called or the application quits.
            Save();
        }

        private static Dictionary<string, object> Values()
        {
            string path = FilePath;
            if (s_Values != null && s_LoadedFrom == path)
            {
                return s_Values;
            }
            s_Values = new Dictionary<string, object>();
            s_LoadedFrom = path;
            if (File.Exists(path))
            {
                try
                {
                    JsonObject root = JsonNode.Parse(File.ReadAllText(path)) as JsonObject;
                    foreach (KeyValuePair<string, JsonNode> pair in root ?? new JsonObject())
                    {
                        string type = (string)pair.Value["type"];
                        JsonNode value = pair.Value["value"];
                        s_Values[pair.Key] = type == "int" ? (int)value : type == "float" ? (object)(float)value : (string)value;
                    }
                }
                catch (System.Exception e) when (e is JsonException || e is System.InvalidOperationException || e is System.FormatException)
                {
                    Debug.LogWarning("PlayerPrefs: unreadable " + path + ": " + e.Message);
                }
            }
            return s_Values;
        }

        internal static void Reset()
        {
            s_Values = null;
            s_LoadedFrom = null;
        }
    }
}
