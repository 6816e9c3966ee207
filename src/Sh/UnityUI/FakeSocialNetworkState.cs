using UnityEngine;

namespace Sh.UnityUI
{
    /// <summary>
    /// Which wallposts of the fake social network the player has read: the settings number them
    /// from 1, and every id up to the one kept here is read.
    /// </summary>
    public static class FakeSocialNetworkState
    {
        private const string LastReadWallpostKey = "FakeSocialNetwork.LastReadWallpost";

        public static int GetUnreadWallpostCount()
        {
            int lastRead = PlayerPrefs.GetInt(LastReadWallpostKey, 0);
            int count = 0;
            while (DataHelper.FakeSocialNetwork.GetWallpostById(lastRead + count + 1) != null)
                count++;
            return count;
        }

        public static void SetAllWallpostsRead()
        {
            PlayerPrefs.SetInt(LastReadWallpostKey, PlayerPrefs.GetInt(LastReadWallpostKey, 0) + GetUnreadWallpostCount());
            PlayerPrefs.Save();
        }
    }
}
