using Sh.Settings;

namespace Sh.UnityUI
{
    /// <summary>
    /// Slot builder for a random visual reward.
    /// </summary>
    public class RandomRewardSlotBuilder : RewardSlotBuilder
    {
        public RandomRewardSlotBuilder(Reward reward) : base(reward)
        {
        }
    }
}
