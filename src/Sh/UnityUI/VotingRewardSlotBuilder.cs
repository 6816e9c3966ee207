using Sh.Settings;

namespace Sh.UnityUI
{
    /// <summary>
    /// Slot builder for a voting reward.
    /// </summary>
    public class VotingRewardSlotBuilder : RewardSlotBuilder
    {
        public VotingRewardSlotBuilder(Reward reward) : base(reward)
        {
        }
    }
}
