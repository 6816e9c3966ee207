using Sh.Settings;

namespace Sh.UnityUI
{
    /// <summary>
    /// Slot builder for daily quest points.
    /// </summary>
    public class DailyQuestPointsRewardBuilder : RewardSlotBuilder
    {
        public DailyQuestPointsRewardBuilder(Reward reward) : base(reward)
        {
        }
    }
}
