using System.Collections.Generic;
using Sh.Settings;

namespace Sh.UnityUI
{
    /// <summary>
    /// The rewards one reward slot shows; builders of the same reward merge into one slot.
    /// </summary>
    public interface IRewardSlotBuilder
    {
        Reward.Types.Type GetRewardType();
        bool TryMerge(IRewardSlotBuilder other);
        IList<Reward> GetAllRewards();
    }
}
