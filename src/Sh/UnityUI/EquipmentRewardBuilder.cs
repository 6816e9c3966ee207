using Sh.Settings;

namespace Sh.UnityUI
{
    /// <summary>
    /// Slot builder for an equipment reward.
    /// </summary>
    public class EquipmentRewardBuilder : RewardSlotBuilder
    {
        public EquipmentRewardBuilder(Reward reward) : base(reward)
        {
        }
    }
}
