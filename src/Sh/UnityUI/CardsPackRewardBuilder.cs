using Sh.Settings;

namespace Sh.UnityUI
{
    /// <summary>
    /// Slot builder for a cards pack reward.
    /// </summary>
    public class CardsPackRewardBuilder : RewardSlotBuilder
    {
        public CardsPackRewardBuilder(Reward reward) : base(reward)
        {
        }
    }
}
