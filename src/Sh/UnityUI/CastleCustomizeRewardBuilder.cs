using Sh.Settings;

namespace Sh.UnityUI
{
    /// <summary>
    /// Slot builder for a castle customization reward.
    /// </summary>
    public class CastleCustomizeRewardBuilder : RewardSlotBuilder
    {
        public CastleCustomizeRewardBuilder(Reward reward) : base(reward)
        {
        }
    }
}
