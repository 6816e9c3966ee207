using Sh.Settings;

namespace Sh.UnityUI
{
    /// <summary>
    /// Slot builder for an equipment look reward.
    /// </summary>
    public class EquipmentViewRewardBuilder : RewardSlotBuilder
    {
        public EquipmentViewRewardBuilder(Reward reward) : base(reward)
        {
        }
    }
}
