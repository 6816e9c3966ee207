using Sh.ServerInteraction;
using Sh.Settings;

namespace Sh.UnityUI
{
    /// <summary>
    /// Slot builder for craft pieces; pieces of the same kind share one slot.
    /// </summary>
    public class CraftPieceRewardBuilder : RewardSlotBuilder
    {
        private readonly int _craftPieceId;

        public CraftPieceRewardBuilder(Reward reward) : base(reward)
        {
            _craftPieceId = reward.GetExtension(CraftPieceReward.Ext).CraftPieceId;
        }

        protected override bool CanMerge(RewardSlotBuilder other)
        {
            var builder = other as CraftPieceRewardBuilder;
            return builder != null && builder._craftPieceId == _craftPieceId;
        }
    }
}
