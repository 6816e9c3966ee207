/*
 * Handles equipment view rewards by resolving the extension's ViewId into an equipment view
 * description through DataHelper. That description feeds a one-item candidate for the info dialog.
 * Through its TierId it also selects the tier whose localized name becomes the reward name. Chest
 * listings get an EquipmentViewChestReward, and clan ordering logs the reward type as unexpected
 * and returns 20000.
 */
using Sh.Settings;
using Sh.Storage;
using Sh.UnityUI;
using Sh.UnityUI.Dialogs.ShareToChat;
using Sh.UnityUI.Dialogs.CommanderPath;
using Welrevel.UnityUI;

namespace Sh.Rewards.Helpers
{
    public class EquipmentViewRewardHelper : IRewardHelper
    {
        public void TryShowInfoDialog(Settings.Reward reward, ShowRewardDialogContext context)
        {
            var extension = reward.GetExtension<ServerInteraction.EquipmentViewReward>(ServerInteraction.EquipmentViewReward.Ext);
            var equipmentView = DataHelper.EquipmentData.GetEquipmentView(extension.ViewId);
            var item = Main.Instance.GuiManager.ShowDialog<EquipmentViewInfoDialog>();
            // The dialog receives a count-1 candidate, the flags true and false, and
            // ShareToChatDialogButtons.All.
            item.Init(StoredItemFactory.CreateEquipmentViewCandidate(equipmentView, 1), true, false, ShareToChatDialogButtons.All);
            // The lottery decoration and the commander path decoration are applied independently.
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
            var extension = reward.GetExtension<ServerInteraction.EquipmentViewReward>(ServerInteraction.EquipmentViewReward.Ext);
            var equipmentView = DataHelper.EquipmentData.GetEquipmentView(extension.ViewId);
            // The name takes two lookups, first the view by ViewId and then the tier by the view's
            // TierId, so the name shown is the tier's rather than the view's.
            return Localization.Get(DataHelper.EquipmentData.GetEquipmentTier(equipmentView.TierId).Name);
        }

        public bool ContainsResources(Settings.Reward reward, Settings.ResourceType resourceType, bool parseChests)
        {
            return false;
        }
        
        public void AddChestRewardsToList(Settings.Reward reward, System.Collections.Generic.IList<BaseChestReward> outList)
        {
            // The chest entry wraps the whole reward.
            outList.Add(new EquipmentViewChestReward(reward));
        }
        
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
