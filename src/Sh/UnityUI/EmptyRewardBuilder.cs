using Sh.Settings;

namespace Sh.UnityUI
{
    /// <summary>
    /// Slot builder for an empty reward.
    /// </summary>
    public class EmptyRewardBuilder : RewardSlotBuilder
    {
        public EmptyRewardBuilder(Reward reward) : base(reward)
        {
        }
    }
}
