using Sh.ServerInteraction;

namespace Sh.Festivals.RatingTop
{
    /// <summary>
    /// A player's row of a festival rating top; PositionDiff is how many places the player rose since the last top.
    /// </summary>
    public class PlayerRatingTopRecord : IRatingTopRecord
    {
        public PlayerRatingTopRecord(CharacterWithClanInfo player, int place, int score, int positionDiff)
        {
            Player = player;
            Place = place;
            Score = score;
            PositionDiff = positionDiff;
        }

        public CharacterWithClanInfo Player { get; private set; }
        public int Place { get; private set; }
        public int Score { get; private set; }
        public int PositionDiff { get; private set; }
    }
}
