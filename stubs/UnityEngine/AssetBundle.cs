// Part of the engine stand-in: an asset bundle; with no bundle contents, every asset it is asked for is a blank placeholder, the same one for each name and type until it is unloaded.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public sealed class AssetBundle : Object
    {
        private readonly Dictionary<(string, Type), Object> m_Assets = new Dictionary<(string, Type), Object>();
        private bool m_Unloaded;

        private AssetBundle(string name)
        {
            this.name = name;
        }

        /// <summary>Null when no file is at the path, as Unity returns for a missing bundle.</summary>
        public static AssetBundle LoadFromFile(string path)
        {
            return File.Exists(path) ? new AssetBundle(Path.GetFileName(path)) : null;
        }

        /// <summary>Null for empty data, as Unity returns for data that is no bundle.</summary>
        public static AssetBundle LoadFromMemory(byte[] binary)
        {
            return binary != null && binary.Length > 0 ? new AssetBundle("bundle") : null;
        }

        public T LoadAsset<T>(string name) where T : Object
        {
            return (T)LoadAsset(name, typeof(T));
        }

        public Object LoadAsset(string name, Type type)
        {
            if (m_Unloaded)
            {
                Debug.LogError("LoadAsset '" + name + "' from the unloaded bundle " + this.name);
                return null;
            }
            if (!m_Assets.TryGetValue((name, type), out Object asset) || !IsAlive(asset))
            {
                if (type == typeof(Object) || type == typeof(GameObject))
                {
                    asset = BlankAssets.CreatePrefab(name);
                }
                else if (typeof(Component).IsAssignableFrom(type))
                {
                    asset = type.IsAbstract ? null : BlankAssets.AddBlank(BlankAssets.CreatePrefab(name), type);
                }
                else
                {
                    asset = BlankAssets.CreateAsset(type, name);
                }
                m_Assets[(name, type)] = asset;
            }
            return asset;
        }

        /// <summary>With unloadAllLoadedObjects, the assets loaded from the bundle are destroyed too.</summary>
        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects)
            {
                foreach (Object asset in m_Assets.Values)
                {
                    if (IsAlive(asset))
                    {
                        DestroyImmediate(asset is Component component ? component.gameObject : asset);
                    }
                }
            }
            m_Assets.Clear();
            m_Unloaded = true;
        }
    }
}
