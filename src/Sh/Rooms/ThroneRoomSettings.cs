using System.Collections.Generic;
using Sh.Settings;

namespace Sh.Rooms
{
    /// <summary>
    /// The throne room articles of the settings package, one per throne level: how many rooms of
    /// each id a throne level allows. DataHelper.LoadSettings replaces them on every load.
    /// </summary>
    public static class ThroneRoomSettings
    {
        private static IList<ThroneRoomArticle> _articles = new List<ThroneRoomArticle>();

        public static void Init(IList<ThroneRoomArticle> articles)
        {
            _articles = articles ?? new List<ThroneRoomArticle>();
        }

        /// <summary>
        /// How many rooms with this id the throne level allows; 0 when the level has no article or
        /// the article does not list the room.
        /// </summary>
        public static int GetCountForArticle(int roomId, int throneLevel)
        {
            foreach (var article in _articles)
            {
                if (article.Level == throneLevel)
                {
                    return GetCount(article, roomId);
                }
            }

            return 0;
        }

        /// <summary>
        /// The lowest throne level that allows at least count rooms with this id, or int.MaxValue
        /// when no level does, so such a room sorts after every room that some level unlocks.
        /// </summary>
        public static int GetFirstValidThroneLevelForRoom(int roomId, int count)
        {
            var result = int.MaxValue;
            foreach (var article in _articles)
            {
                if (article.Level < result && GetCount(article, roomId) >= count)
                {
                    result = article.Level;
                }
            }

            return result;
        }

        private static int GetCount(ThroneRoomArticle article, int roomId)
        {
            foreach (var roomCount in article.RoomCountsList)
            {
                if (roomCount.RoomId == roomId)
                {
                    return roomCount.Count;
                }
            }

            return 0;
        }
    }
}
