using Sh.Settings;

namespace Sh.UnityUI
{
    /// <summary>
    /// Slot builder for a gemstone reward.
    /// </summary>
    public class GemstoneRewardBuilder : RewardSlotBuilder
    {
        public GemstoneRewardBuilder(Reward reward) : base(reward)
        {
        }
    }
}
