using Sh.Settings;

namespace Sh.UnityUI
{
    /// <summary>
    /// Slot builder for a unit reward.
    /// </summary>
    public class UnitRewardBuilder : RewardSlotBuilder
    {
        public UnitRewardBuilder(Reward reward) : base(reward)
        {
        }
    }
}
