/*
 * Returns neutral values for experience rewards: no dialog, false for resources, no chest entries
 * and an empty optional parameter. GetName logs an error and returns an empty string. Clan
 * ordering logs the reward type and returns 20000.
 */
using Sh.Utils.Log;

namespace Sh.Rewards.Helpers
{
    public class ExperienceRewardHelper : IRewardHelper
    {
        public void TryShowInfoDialog(Settings.Reward reward, ShowRewardDialogContext context)
        {
        }

        public string GetName(Settings.Reward reward, bool full)
        {
            Logger.Error(
                "ExperienceRewardManager.GetName not implemented");
            // Callers get an empty string rather than null.
            return string.Empty;
        }

        public bool ContainsResources(Settings.Reward reward, Settings.ResourceType resourceType, bool parseChests)
        {
            return false;
        }

        public void AddChestRewardsToList(Settings.Reward reward, System.Collections.Generic.IList<BaseChestReward> outList)
        {
        }

        public int GetClanResourceRewardsOrder(Settings.Reward reward)
        {
            // Logs the reward type as unexpected and returns the shared fallback order.
            Logger.ErrorFormat("ClanResourceRewardElement.CalculateRarity unexpected reward type {0}", reward.Type);
            return 20000;
        }
        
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
