/*
 * A stateless helper that does nothing, shared through one static Instance. It shows no dialog,
 * names itself with the localized empty-reward text, and reports no resources or chest entries. It
 * returns 20000 for clan ordering without logging, unlike the logged fallbacks in other helpers.
 */
namespace Sh.Rewards.Helpers
{
    public class EmptyRewardHelper : IRewardHelper
    {
        /// <summary>
        /// The helper holds no state, so this one shared instance can serve every caller.
        /// </summary>
        public static readonly EmptyRewardHelper Instance = new EmptyRewardHelper();

        public void TryShowInfoDialog(Settings.Reward reward, ShowRewardDialogContext context)
        {
        }

        public string GetName(Settings.Reward reward, bool full)
        {
            return Localization.Get("LID.RewardInfo.Empty");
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
