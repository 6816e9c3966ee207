using Sh.Settings;

namespace Sh.UnityUI
{
    /// <summary>
    /// Slot builder for a chest reward.
    /// </summary>
    public class ChestRewardBuilder : RewardSlotBuilder
    {
        public ChestRewardBuilder(Reward reward) : base(reward)
        {
        }
    }
}
