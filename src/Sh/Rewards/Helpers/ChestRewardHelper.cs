/*
 * Handles rewards that grant a chest. The chest is resolved from the extension's chest id through
 * DataHelper, then used to fill a chest content dialog and to supply the localized name. It is the
 * only helper here whose ContainsResources can return true, and only when the caller asks to parse
 * chests. A chest reward adds nothing to a chest-contents list.
 */
using Sh.UnityUI;
using Sh.UnityUI.Dialogs.CommanderPath;

namespace Sh.Rewards.Helpers
{
    public class ChestRewardHelper : IRewardHelper
    {
        public void TryShowInfoDialog(Settings.Reward reward, ShowRewardDialogContext context)
        {
            var item = Main.Instance.GuiManager.ShowDialog<ChestContentInfoDialog>();
            // InitChestInfo receives the chest description resolved by GetChest, not the reward
            // itself.
            item.InitChestInfo(GetChest(reward));
            if (context.IsLotteryPrize)
            {
                RewardsHelper.AddReceivedByLotteryLabel(item);
            }
            if (context.IsCommanderPathReward)
            {
                CommanderPathItemPurchaseContent.Decorate(item, context.CommanderPathNode);
            }
        }

        public string GetName(Settings.Reward reward, bool full)
        {
            return Localization.Get(GetChest(reward).Name);
        }

        public bool ContainsResources(Settings.Reward reward, Settings.ResourceType resourceType, bool parseChests)
        {
            var extension = reward.GetExtension<ServerInteraction.ChestReward>(ServerInteraction.ChestReward.Ext);
            // The checks short-circuit in order. With parseChests false the extension is never
            // inspected, and a missing extension gives false before any lookup. Only after both
            // pass is the chest's content searched for the resource type.
            return parseChests && extension != null && ChestContentInfoDialogLogic.ChestContainsResourceType(extension.ChestId, resourceType);
        }
        
        public void AddChestRewardsToList(Settings.Reward reward, System.Collections.Generic.IList<BaseChestReward> outList)
        {
        }

        /// <summary>
        /// Used by both the dialog and the name lookup, so both resolve the chest id the same way.
        /// </summary>
        private Settings.Chest GetChest(Settings.Reward reward)
        {
            var extension = reward.GetExtension<ServerInteraction.ChestReward>(ServerInteraction.ChestReward.Ext);
            return DataHelper.GetChest(extension.ChestId);
        }
        
        public int GetClanResourceRewardsOrder(Settings.Reward reward)
        {
            // Logs the reward type as unexpected and returns the shared 20000 fallback.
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
