/*
 * Data for one leaderboard carousel row: a rating record, a reward-per-places block, or neither,
 * which the carousel item shows as a spacer. Both constructor arguments default to null, so
 * CreateSeparator is the no-argument constructor.
 */
using Sh.ClientCore.Scripts.Data;
using Sh.Festivals.RatingTop;

namespace Welrevel.ClientCore.Scripts.UnityUI.Dialogs.CommanderPath.Pages.LeadersTop
{
    public class CommanderPathTopItemData
    {
        public CommanderPathTopItemData(IRatingTopRecord ratingRecord = null, RewardPerPlaces reward = null)
        {
            RatingRecord = ratingRecord;
            Reward = reward;
        }

        public IRatingTopRecord RatingRecord { get; private set; }
        public RewardPerPlaces Reward { get; private set; }

        public static CommanderPathTopItemData CreateSeparator()
        {
            return new CommanderPathTopItemData();
        }
    }
}
