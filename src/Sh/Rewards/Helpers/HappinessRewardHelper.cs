using Sh.Utils.Log;

namespace Sh.Rewards.Helpers
{
    /// <summary>
    /// Reward helper for happiness rewards. It shows no dialog and has no chest entries.
    /// </summary>
    public class HappinessRewardHelper : IRewardHelper
    {
        public void TryShowInfoDialog(Settings.Reward reward, ShowRewardDialogContext context)
        {
        }

        public string GetName(Settings.Reward reward, bool full)
        {
            // This logs an error and returns an empty name, so callers must tolerate empty text.
            Logger.Error(
                "HappinessRewardManager.GetName not implemented");
            return string.Empty;
        }

        public bool ContainsResources(Settings.Reward reward, Settings.ResourceType resourceType, bool parseChests)
        {
            return false;
        }

        public void AddChestRewardsToList(Settings.Reward reward, System.Collections.Generic.IList<BaseChestReward> outList)
        {
        }

        /// <summary>
        /// Happiness has no clan ranking, so this logs the reward type and returns the 20000
        /// fallback.
        /// </summary>
        public int GetClanResourceRewardsOrder(Settings.Reward reward)
        {
            Utils.Log.Logger.ErrorFormat("ClanResourceRewardElement.CalculateRarity unexpected reward type {0}", reward.Type);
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
