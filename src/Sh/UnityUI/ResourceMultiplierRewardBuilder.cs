using Sh.Settings;

namespace Sh.UnityUI
{
    /// <summary>
    /// Slot builder for the bonus part of a multiplied resource, or for a soul modifier offer.
    /// </summary>
    public class ResourceMultiplierRewardBuilder : RewardSlotBuilder
    {
        private readonly float _multiplier;

        private ResourceMultiplierRewardBuilder(Reward.Types.Type type, Reward reward, float multiplier) : base(type, reward)
        {
            _multiplier = multiplier;
        }

        public static ResourceMultiplierRewardBuilder CreateSimple(ResourceType resourceType, int value, float multiplier)
        {
            return new ResourceMultiplierRewardBuilder(Reward.Types.Type.RESOURCES_REWARD,
                ResourceRewardBuilder.CreateReward(resourceType, value), multiplier);
        }

        /// <summary>
        /// Soul modifiers carry no data of their own, so every offer gets this same builder.
        /// </summary>
        public static ResourceMultiplierRewardBuilder CreateOfferSoulModifier()
        {
            return new ResourceMultiplierRewardBuilder(Reward.Types.Type.SOUL_MODIFIER_REWARD,
                new Reward(Reward.Types.Type.SOUL_MODIFIER_REWARD), 1f);
        }
    }
}
