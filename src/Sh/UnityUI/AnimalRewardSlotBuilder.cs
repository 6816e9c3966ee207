using Sh.Settings;

namespace Sh.UnityUI
{
    /// <summary>
    /// Slot builder for an animal reward.
    /// </summary>
    public class AnimalRewardSlotBuilder : RewardSlotBuilder
    {
        public AnimalRewardSlotBuilder(Reward reward) : base(reward)
        {
        }
    }
}
