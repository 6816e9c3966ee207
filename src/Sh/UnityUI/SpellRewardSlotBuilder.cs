using Sh.Settings;

namespace Sh.UnityUI
{
    /// <summary>
    /// Slot builder for a spell reward.
    /// </summary>
    public class SpellRewardSlotBuilder : RewardSlotBuilder
    {
        public SpellRewardSlotBuilder(Reward reward) : base(reward)
        {
        }
    }
}
