using Sh.Settings;

namespace Sh.UnityUI
{
    /// <summary>
    /// Slot builder for a rune reward.
    /// </summary>
    public class RuneRewardBuilder : RewardSlotBuilder
    {
        public RuneRewardBuilder(Reward reward) : base(reward)
        {
        }
    }
}
