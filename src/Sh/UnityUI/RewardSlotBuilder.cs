/*
 * Collects the rewards of one slot under a fixed reward type. It merges another builder's rewards
 * into it only when a subclass allows this through CanMerge.
 */
using System.Collections.Generic;
using Sh.Settings;

namespace Sh.UnityUI
{
    /// <summary>
    /// The rewards of one slot; by default each reward keeps its own slot, stacking kinds merge.
    /// </summary>
    public class RewardSlotBuilder : IRewardSlotBuilder
    {
        private readonly Reward.Types.Type _type;
        private readonly List<Reward> _rewards = new List<Reward>();

        /// <summary>
        /// The reward must not be null here, since its type is read before the protected
        /// constructor runs.
        /// </summary>
        public RewardSlotBuilder(Reward reward) : this(reward.Type, reward)
        {
        }

        protected RewardSlotBuilder(Reward.Types.Type type, Reward reward)
        {
            _type = type;
            if (reward != null)
            {
                _rewards.Add(reward);
            }
        }

        public Reward.Types.Type GetRewardType()
        {
            return _type;
        }

        public IList<Reward> GetAllRewards()
        {
            // Returns the live list, so changes made by the caller change the slot.
            return _rewards;
        }

        protected virtual bool CanMerge(RewardSlotBuilder other)
        {
            return false;
        }

        public bool TryMerge(IRewardSlotBuilder other)
        {
            var builder = other as RewardSlotBuilder;
            if (builder == null || builder == this || builder._type != _type || !CanMerge(builder))
            {
                return false;
            }

            // Rewards are appended to this builder; the other builder keeps its own list
            // unchanged.
            _rewards.AddRange(builder._rewards);
            return true;
        }
    }
}
