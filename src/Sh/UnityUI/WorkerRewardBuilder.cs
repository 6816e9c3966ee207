using Sh.Settings;

namespace Sh.UnityUI
{
    /// <summary>
    /// Slot builder for a worker reward.
    /// </summary>
    public class WorkerRewardBuilder : RewardSlotBuilder
    {
        public WorkerRewardBuilder(Reward reward) : base(reward)
        {
        }
    }
}
