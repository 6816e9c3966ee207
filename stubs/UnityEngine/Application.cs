// Part of the engine stand-in: the running player (data folder, platform facts, log events, quit and URLs).
using System;
using System.Globalization;
using System.IO;
using System.Threading;

namespace UnityEngine
{
    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        internal static int s_MainThreadId = Thread.CurrentThread.ManagedThreadId;

        public static event LogCallback logMessageReceived;

        public static event LogCallback logMessageReceivedThreaded;

        /// <summary>UNITY_PERSISTENT_DATA_PATH when set, else a folder under the system temp folder; created on first use.</summary>
        public static string persistentDataPath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH");
                if (string.IsNullOrEmpty(path))
                {
                    path = Path.Combine(Path.GetTempPath(), "UnityEngineStandIn", "PersistentData");
                }
                Directory.CreateDirectory(path);
                return path;
            }
        }

        public static bool isEditor
        {
            // Always false in this stub, whereas Unity returns true while running inside the
            // Editor.
            get { return false; }
        }

        public static bool isPlaying
        {
            get { return true; }
        }

        public static int targetFrameRate { get; set; } = -1;

        public static NetworkReachability internetReachability
        {
            // Fixed in this stub, whereas Unity reports the device's actual reachability,
            // including NotReachable.
            get { return NetworkReachability.ReachableViaLocalAreaNetwork; }
        }

        public static SystemLanguage systemLanguage
        {
            get
            {
                CultureInfo culture = CultureInfo.CurrentUICulture;
                while (!culture.IsNeutralCulture && !Equals(culture.Parent, CultureInfo.InvariantCulture))
                {
                    culture = culture.Parent;
                }
                if (culture.Name.Length == 0 || culture.Name == "en")
                {
                    return SystemLanguage.English;
                }
                SystemLanguage language;
                return Enum.TryParse(culture.EnglishName.Split(' ')[0], out language) ? language : SystemLanguage.Unknown;
            }
        }

        public static void OpenURL(string url)
        {
            // Only records the URL, whereas Unity hands it to the system's default handler to
            // open.
            EngineLoop.RecordUrl(url);
        }

        public static void Quit()
        {
            EngineLoop.QuitRequested = true;
        }

        internal static void RaiseLog(string condition, string stackTrace, LogType type)
        {
            if (Thread.CurrentThread.ManagedThreadId == s_MainThreadId)
            {
                logMessageReceived?.Invoke(condition, stackTrace, type);
            }
            logMessageReceivedThreaded?.Invoke(condition, stackTrace, type);
        }
    }
}
