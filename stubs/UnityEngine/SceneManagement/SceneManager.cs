// Part of the engine stand-in: keeps the names of loaded scenes. A scene holds the root objects made while it was active
// (or before any scene was loaded); loading another destroys them, but for those marked DontDestroyOnLoad.
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    /// <summary>
    /// Each load records its scene under a new handle, and the loaded scenes are only replaced, and
    /// the active handle changed, when its operation completes.
    /// </summary>
    public static class SceneManager
    {
        private sealed class SceneData
        {
            internal string m_Name;
            internal int m_BuildIndex;
            internal bool m_Loaded;
        }

        private static readonly Dictionary<int, SceneData> s_Scenes = new Dictionary<int, SceneData>();
        private static readonly Dictionary<string, int> s_BuildIndices = new Dictionary<string, int>();
        private static int s_NextHandle = 1;
        internal static int s_Active;

        /// <summary>Loads the scene at the start of the next frame, replacing the loaded ones.</summary>
        public static void LoadScene(string sceneName)
        {
            Begin(sceneName, 1);
        }

        /// <summary>Loads the scene over the next two frames, replacing the loaded ones.</summary>
        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            return Begin(sceneName, 2);
        }

        public static Scene GetActiveScene()
        {
            return new Scene(s_Active);
        }

        public static Scene GetSceneByName(string name)
        {
            int found = 0;
            foreach (KeyValuePair<int, SceneData> pair in s_Scenes)
            {
                if (pair.Value.m_Name == name && (found == 0 || pair.Value.m_Loaded))
                {
                    found = pair.Key;
                }
            }
            return new Scene(found);
        }

        private static AsyncOperation Begin(string sceneName, int frames)
        {
            if (!s_BuildIndices.TryGetValue(sceneName, out int buildIndex))
            {
                // An unknown name gets the next build index in order of first load, unlike Unity,
                // which logs an error and loads nothing for a scene not in the build settings.
                buildIndex = s_BuildIndices.Count;
                s_BuildIndices[sceneName] = buildIndex;
            }
            int handle = s_NextHandle++;
            SceneData data = new SceneData { m_Name = sceneName, m_BuildIndex = buildIndex };
            s_Scenes[handle] = data;
            return new AsyncOperation(frames, () => Complete(handle));
        }

        private static void Complete(int handle)
        {
            if (!s_Scenes.TryGetValue(handle, out SceneData data))
            {
                return;
            }
            foreach (KeyValuePair<int, SceneData> pair in new List<KeyValuePair<int, SceneData>>(s_Scenes))
            {
                if (pair.Value.m_Loaded)
                {
                    s_Scenes.Remove(pair.Key);
                }
            }
            Engine.UnloadSceneObjects(s_Scenes.Keys, handle);
            data.m_Loaded = true;
            s_Active = handle;
        }

        internal static string NameOf(int handle)
        {
            return s_Scenes.TryGetValue(handle, out SceneData data) ? data.m_Name : null;
        }

        internal static bool IsLoaded(int handle)
        {
            return s_Scenes.TryGetValue(handle, out SceneData data) && data.m_Loaded;
        }

        internal static int BuildIndexOf(int handle)
        {
            return s_Scenes.TryGetValue(handle, out SceneData data) ? data.m_BuildIndex : -1;
        }

        internal static void Reset()
        {
            s_Scenes.Clear();
            s_BuildIndices.Clear();
            s_NextHandle = 1;
            s_Active = 0;
        }
    }
}
