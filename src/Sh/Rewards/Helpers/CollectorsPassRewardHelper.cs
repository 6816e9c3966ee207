/*
 * Gives collectors pass rewards one fixed localized name and otherwise returns neutral values:
 * false for resources, no chest entries, and an empty optional parameter. The info dialog path and
 * the clan ordering path log an error, and clan ordering returns 20000.
 */
using Sh.Utils.Log;

namespace Sh.Rewards.Helpers
{
    public class CollectorsPassRewardHelper : IRewardHelper
    {
        public void TryShowInfoDialog(Settings.Reward reward, ShowRewardDialogContext context)
        {
            Logger.Error(
                "CollectorsPassRewardHelper.TryShowInfoDialog not implemented");
        }

        public string GetName(Settings.Reward reward, bool full)
        {
            // The name ignores both the reward and the full flag, so every collectors pass reward
            // reads the same.
            return Localization.Get("LID.CollectionsDialog.Shop.CollectorsPass.Name");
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
            Logger.Error(
                "CollectorsPassRewardHelper.GetClanResourceRewardsOrder not implemented");
            // Returns the same 20000 fallback the other helpers use, after logging.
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
