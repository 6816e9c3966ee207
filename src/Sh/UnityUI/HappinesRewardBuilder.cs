using Sh.Settings;

namespace Sh.UnityUI
{
    /// <summary>
    /// Slot builder for a happiness reward.
    /// </summary>
    public class HappinesRewardBuilder : RewardSlotBuilder
    {
        public HappinesRewardBuilder(Reward reward) : base(reward)
        {
        }
    }
}
