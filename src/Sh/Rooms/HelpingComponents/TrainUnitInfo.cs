using Sh.Settings;

namespace Sh.Rooms.HelpingComponents
{
    /// <summary>
    /// A unit's training in a training room.
    /// </summary>
    public class TrainUnitInfo
    {
        /// <summary>
        /// The highest value of the room's stat that training in this room reaches.
        /// </summary>
        public static int GetRoomTrainCap(TrainingRoomArticle article)
        {
            return article.TrainCap;
        }
    }
}
