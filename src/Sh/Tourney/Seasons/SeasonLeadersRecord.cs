using Sh.ServerInteraction;

namespace Sh.Tourney.Seasons
{
    /// <summary>
    /// The leaders of a season's top.
    /// </summary>
    public class SeasonLeadersRecord
    {
        /// <summary>
        /// One leader: the player, the clan (null when none), the place, the score and how many places were won.
        /// </summary>
        public class Leader
        {
            public Leader(Character character, ClanInfo clanInfo, int place, int score, int positionDiff)
            {
                Character = character;
                ClanInfo = clanInfo;
                Place = place;
                Score = score;
                PositionDiff = positionDiff;
            }

            public Character Character { get; private set; }
            public ClanInfo ClanInfo { get; private set; }
            public int Place { get; private set; }
            public int Score { get; private set; }
            public int PositionDiff { get; private set; }
        }
    }
}
