using Sh.Settings;

namespace Sh.UnityUI
{
    /// <summary>
    /// Slot builder for an auto clicker reward.
    /// </summary>
    public class AutoClickerRewardBuilder : RewardSlotBuilder
    {
        public AutoClickerRewardBuilder(Reward reward) : base(reward)
        {
        }
    }
}
