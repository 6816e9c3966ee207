using System.Collections.Generic;
using Sh.Clans;
using Sh.ServerInteraction;

namespace Sh.UnityUI.Portal
{
    /// <summary>
    /// The portal's top of players, as the server sent it.
    /// </summary>
    public class PortalRatingTopContainer
    {
        /// <summary>
        /// What a player's row of the portal top holds besides its place.
        /// </summary>
        public class Extension
        {
            public Character Character;
            public IClanData ClanData;
            public int PositionDelta;
            public int Rating;
        }

        /// <summary>
        /// A row of the portal top.
        /// </summary>
        public class RatingEntry
        {
            public readonly Extension Ext;
            public int Place;

            public RatingEntry(Extension ext)
            {
                Ext = ext;
            }
        }

        private readonly List<RatingEntry> _entries;

        public PortalRatingTopContainer(List<RatingEntry> entries)
        {
            _entries = entries;
        }

        public List<RatingEntry> GetRatingEntriesList()
        {
            return _entries;
        }
    }
}
