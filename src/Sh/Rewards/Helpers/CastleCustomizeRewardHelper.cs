/*
 * Adapts a castle customization reward to the shared reward-helper contract. It reads the reward's
 * castle customize extension to open an info dialog or to find the localized category name, and it
 * adds one castle customization entry when chest contents are listed. Resource checks,
 * admin-message rendering and the optional parameter return fixed false or empty values.
 */
using Sh.Storage;
using Sh.UnityUI;
using Sh.UnityUI.Dialogs.CommanderPath;

namespace Sh.Rewards.Helpers
{
    public class CastleCustomizeRewardHelper : IRewardHelper
    {
        public void TryShowInfoDialog(Settings.Reward reward, ShowRewardDialogContext context)
        {
            // The extension is fetched by its Ext key. Its Item goes to the dialog, and in GetName
            // the Item's CategoryType selects the category whose NameLid is localized.
            var extension = reward.GetExtension<ServerInteraction.CastleCustomizeReward>(ServerInteraction.CastleCustomizeReward.Ext);
            var item = Main.Instance.GuiManager.ShowDialog<CustomizeCastleInfoDialog>();
            item.Init(extension);
            // The lottery check and the commander path check are separate, so a reward flagged as
            // both gets both decorations on the same dialog.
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
            var extension = reward.GetExtension<ServerInteraction.CastleCustomizeReward>(ServerInteraction.CastleCustomizeReward.Ext);
            return Localization.Get(DataHelper.CastleCustomize.GetCategory(extension.Item.CategoryType).NameLid);
        }

        public bool ContainsResources(Settings.Reward reward, Settings.ResourceType resourceType, bool parseChests)
        {
            return false;
        }

        public void AddChestRewardsToList(Settings.Reward reward, System.Collections.Generic.IList<BaseChestReward> outList)
        {
            // The entry is built without the reward, so every call appends one identical castle
            // customization entry whatever the reward holds.
            outList.Add(new CastleCustomizationChestReward());
        }
        
        public int GetClanResourceRewardsOrder(Settings.Reward reward)
        {
            // Logs the reward type as unexpected and returns 20000, the fallback value the helpers
            // here share for clan ordering.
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
