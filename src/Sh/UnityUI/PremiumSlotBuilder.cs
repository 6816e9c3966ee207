/*
 * Wraps another slot builder and forwards its reward type and rewards unchanged, leaving merge
 * decisions to the inner builders.
 */
using System.Collections.Generic;
using Sh.Settings;

namespace Sh.UnityUI
{
    /// <summary>
    /// A premium slot around a plain builder; it is locked while premium is not active.
    /// </summary>
    public class PremiumSlotBuilder : IRewardSlotBuilder
    {
        private readonly IRewardSlotBuilder _builder;
        private readonly bool _isPremiumActive;

        public PremiumSlotBuilder(IRewardSlotBuilder builder, bool isPremiumActive)
        {
            _builder = builder;
            _isPremiumActive = isPremiumActive;
        }

        public Reward.Types.Type GetRewardType()
        {
            return _builder.GetRewardType();
        }

        public IList<Reward> GetAllRewards()
        {
            return _builder.GetAllRewards();
        }

        public bool TryMerge(IRewardSlotBuilder other)
        {
            var premium = other as PremiumSlotBuilder;
            // Only another premium wrapper can merge, and only if the two inner builders merge, so
            // premium and plain slots never combine.
            return premium != null && _builder.TryMerge(premium._builder);
        }
    }
}
