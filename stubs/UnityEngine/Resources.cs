// Part of the engine stand-in: loads assets by path; with no asset files, every path gives a blank placeholder
// (text data of the build excepted).
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    /// <summary>
    /// Loads assets by path and caches one per path for prefabs, or per path and type for other
    /// assets. A missing path gives a blank placeholder, where Unity gives null. Asking for a
    /// component type adds a blank component to the prefab if it lacks one, where Unity gives null.
    /// UnloadUnusedAssets frees nothing here, and text assets are read from a Resources folder
    /// beside the program.
    /// </summary>
    public static class Resources
    {
        private static readonly Dictionary<string, GameObject> s_Prefabs = new Dictionary<string, GameObject>();
        private static readonly Dictionary<(string, Type), Object> s_Assets = new Dictionary<(string, Type), Object>();

        public static T Load<T>(string path) where T : Object
        {
            return (T)Load(path, typeof(T));
        }

        public static Object Load(string path)
        {
            return Load(path, typeof(Object));
        }

        public static Object Load(string path, Type systemTypeInstance)
        {
            Type type = systemTypeInstance;
            if (type == typeof(Object) || type == typeof(GameObject))
            {
                return Prefab(path);
            }
            if (typeof(Component).IsAssignableFrom(type))
            {
                GameObject go = Prefab(path);
                return go.GetComponent(type) ?? (type.IsAbstract ? null : BlankAssets.AddBlank(go, type));
            }
            if (!s_Assets.TryGetValue((path, type), out Object asset) || !Object.IsAlive(asset))
            {
                // Blank art has one page of a numbered texture series ("x", "x_1", "x_2", ...):
                // a code that loads pages until one is missing stops after the first.
                int underscore = path.LastIndexOf('_');
                if (typeof(Texture).IsAssignableFrom(type) && underscore > 0 && int.TryParse(path.Substring(underscore + 1), out _)
                    && s_Assets.ContainsKey((path.Substring(0, underscore), type)))
                {
                    return null;
                }
                asset = BuiltinText(path, type) ?? BlankAssets.CreateAsset(type, FileName(path));
                s_Assets[(path, type)] = asset;
            }
            return asset;
        }

        public static ResourceRequest LoadAsync<T>(string path) where T : Object
        {
            return new ResourceRequest(Load(path, typeof(T)));
        }

        public static void UnloadAsset(Object assetToUnload)
        {
            if (assetToUnload is GameObject || assetToUnload is Component)
            {
                Debug.LogError("UnloadAsset may only be used on individual assets and can not be used on GameObject's / Components.");
                return;
            }
            foreach (KeyValuePair<(string, Type), Object> pair in new List<KeyValuePair<(string, Type), Object>>(s_Assets))
            {
                if (ReferenceEquals(pair.Value, assetToUnload))
                {
                    s_Assets.Remove(pair.Key);
                }
            }
        }

        public static AsyncOperation UnloadUnusedAssets()
        {
            return new AsyncOperation(1, null);
        }

        internal static bool IsLoaded(GameObject go)
        {
            return s_Prefabs.ContainsValue(go);
        }

        private static GameObject Prefab(string path)
        {
            if (!s_Prefabs.TryGetValue(path, out GameObject go) || !Object.IsAlive(go))
            {
                go = BlankAssets.CreatePrefab(FileName(path));
                go.m_Placeholder = true;
                s_Prefabs[path] = go;
                PrefabView.Apply(go, go.name);
            }
            return go;
        }

        // The text data of the build (a Resources/ folder beside the program, as in a Unity
        // project) is read from its file, whatever the extension; other assets are blank.
        private static Object BuiltinText(string path, Type type)
        {
            string folder = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path) ?? "");
            string[] files = type == typeof(TextAsset) && Directory.Exists(folder) ? Directory.GetFiles(folder, FileName(path) + ".*") : new string[0];
            return files.Length > 0 ? new TextAsset(File.ReadAllBytes(files[0])) { name = FileName(path) } : null;
        }

        private static string FileName(string path)
        {
            int slash = path.LastIndexOf('/');
            return slash >= 0 ? path.Substring(slash + 1) : path;
        }

        internal static void Reset()
        {
            s_Prefabs.Clear();
            s_Assets.Clear();
            BlankAssets.Reset();
        }
    }
}
