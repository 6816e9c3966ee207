/*
 * Implements IRewardHelper for animal rewards with fixed answers: no dialog, an empty name, no
 * resources, no chest entries and an empty optional parameter. Nothing here reads the reward,
 * except the logged type in GetClanResourceRewardsOrder.
 */
using Sh.Utils.Log;

namespace Sh.Rewards.Helpers
{
    /// <summary>
    /// Reward helper for animal rewards. It shows no dialog and has no chest entries.
    /// </summary>
    public class AnimalRewardHelper : IRewardHelper
    {
        public void TryShowInfoDialog(Settings.Reward reward, ShowRewardDialogContext context)
        {
        }

        /// <summary>
        /// Logs an error and returns an empty name for every reward.
        /// </summary>
        public string GetName(Settings.Reward reward, bool full)
        {
            Logger.Error("AnimalRewardHelper.GetName not implemented");
            return string.Empty;
        }

        /// <summary>
        /// Returns false for every resource type, whether or not chests are parsed.
        /// </summary>
        public bool ContainsResources(Settings.Reward reward, Settings.ResourceType resourceType, bool parseChests)
        {
            return false;
        }

        public void AddChestRewardsToList(Settings.Reward reward, System.Collections.Generic.IList<BaseChestReward> outList)
        {
        }

        /// <summary>
        /// Logs the reward type as unexpected and returns the fixed value 20000.
        /// </summary>
        public int GetClanResourceRewardsOrder(Settings.Reward reward)
        {
            Logger.ErrorFormat("ClanResourceRewardElement.CalculateRarity unexpected reward type {0}", reward.Type);
            return 20000;
        }

        /// <summary>
        /// Animal rewards are never drawn in the big admin message.
        /// </summary>
        public bool ShouldBeRenderedInBigAdminMessage()
        {
            return false;
        }

        public string GetOptionalParameter(Settings.Reward reward)
        {
            return string.Empty;
        }
    }
}
