using System.Collections.Generic;
using Sh.Settings;

namespace Sh.UnityUI
{
    /// <summary>
    /// Slot builder for one resource; amounts of the same resource share one slot.
    /// </summary>
    public class ResourceRewardBuilder : RewardSlotBuilder
    {
        private readonly ResourceType _resourceType;

        public ResourceRewardBuilder(ResourceType resourceType, int value)
            : base(Reward.Types.Type.RESOURCES_REWARD, CreateReward(resourceType, value))
        {
            _resourceType = resourceType;
        }

        /// <summary>
        /// A resources reward of one resource, as the slot reads it.
        /// </summary>
        public static Reward CreateReward(ResourceType resourceType, int value)
        {
            var reward = new Reward(Reward.Types.Type.RESOURCES_REWARD);
            var values = new List<Resources.Types.ResourceValue> {new Resources.Types.ResourceValue(resourceType, value)};
            reward.SetExtension(ResourcesReward.Ext, new ResourcesReward(new Resources(values)));
            return reward;
        }

        protected override bool CanMerge(RewardSlotBuilder other)
        {
            var builder = other as ResourceRewardBuilder;
            return builder != null && builder._resourceType == _resourceType;
        }
    }
}
