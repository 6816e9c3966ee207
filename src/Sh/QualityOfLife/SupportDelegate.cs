using UnityEngine;

namespace Sh.QualityOfLife
{
    /// <summary>
    /// The player's thread with the support service, kept by its id between runs; binding another
    /// account resets it, so the new account starts its own thread.
    /// </summary>
    public static class SupportDelegate
    {
        private const string ThreadIdKey = "SupportThreadId";

        public static string ThreadId
        {
            get { return PlayerPrefs.GetString(ThreadIdKey, null); }
        }

        public static void Reset()
        {
            PlayerPrefs.DeleteKey(ThreadIdKey);
            PlayerPrefs.Save();
        }
    }
}
