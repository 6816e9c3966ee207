/*
 * Per-reward operations for naming, optional parameters, info dialogs, resource checks, clan
 * ordering and chest expansion. AddChestRewardsToList fills a list the caller passes in instead of
 * returning a new one.
 */
using System.Collections.Generic;
using Sh.Settings;

namespace Sh.Rewards.Helpers
{
    public interface IRewardHelper
    {
        void TryShowInfoDialog(Reward reward, ShowRewardDialogContext context);

        string GetName(Reward reward, bool full);
        string GetOptionalParameter(Reward reward);

        bool ContainsResources(Reward reward, ResourceType resourceType, bool parseChests);
        void AddChestRewardsToList(Reward reward, IList<BaseChestReward> outList);
        
        int GetClanResourceRewardsOrder(Reward reward);
        bool ShouldBeRenderedInBigAdminMessage();
    }
}
