using Sh.Settings;

namespace Sh.UnityUI
{
    /// <summary>
    /// Slot builder for a premium reward.
    /// </summary>
    public class PremiumRewardSlotBuilder : RewardSlotBuilder
    {
        public PremiumRewardSlotBuilder(Reward reward) : base(reward)
        {
        }
    }
}
