/*
 * Handles gemstone rewards. A gemstone candidate built from the extension's Gemstone and Count
 * produces the short info dialog, which is then decorated for lottery or commander path context.
 * The full flag chooses between the specific gemstone's localized name and a generic gemstone
 * header. Clan ordering follows the gemstone's rarity, with a logged 20000 fallback.
 */
using Sh.Storage;
using Sh.UnityUI;
using Sh.Utils.Log;
using Sh.UnityUI.Dialogs.CommanderPath;

namespace Sh.Rewards.Helpers
{
    public class GemstoneRewardHelper : IRewardHelper
    {
        public void TryShowInfoDialog(Settings.Reward reward, ShowRewardDialogContext context)
        {
            var extension = reward.GetExtension<ServerInteraction.GemstoneReward>(ServerInteraction.GemstoneReward.Ext);
            // The candidate carries the extension's Count, so the dialog receives the granted
            // quantity.
            var item = StoredItemFactory.CreateGemstoneCandidate(extension.Gemstone, extension.Count);

            // The dialog comes back from the candidate's ShowShortInfo rather than from a
            // GuiManager.ShowDialog call here. The returned GemItemInfoDialog is what gets
            // decorated below.
            Sh.UnityUI.Dialogs.Gemstones.ItemInfo.GemItemInfoDialog gemstoneInfoDialog = item.ShowShortInfo();

            if (context.IsLotteryPrize)
            {
                RewardsHelper.AddReceivedByLotteryLabel(gemstoneInfoDialog);
            }
            if (context.IsCommanderPathReward)
            {
                CommanderPathItemPurchaseContent.Decorate(gemstoneInfoDialog, context.CommanderPathNode);
            }
        }

        public string GetName(Settings.Reward reward, bool full)
        {
            // With full true, the gemstone is looked up by GemstoneId and its own name is used.
            // With full false, the extension is not read and the generic header is returned, the
            // same header RandomVisualRewardHelper uses for gemstone visuals.
            if (full)
            {
                var extension = reward.GetExtension<ServerInteraction.GemstoneReward>(ServerInteraction.GemstoneReward.Ext);
                return Localization.Get(DataHelper.Gemstones.GetGemstone(extension.Gemstone.GemstoneId).Name);
            }
            else
            {
                return Localization.Get("LID.GenericGemstone.Header");
            }
        }

        public bool ContainsResources(Settings.Reward reward, Settings.ResourceType resourceType, bool parseChests)
        {
            return false;
        }
        
        public void AddChestRewardsToList(Settings.Reward reward, System.Collections.Generic.IList<BaseChestReward> outList)
        {
            outList.Add(new GemstoneChestReward(reward));
        }
        
        public int GetClanResourceRewardsOrder(Settings.Reward reward)
        {
            var extension = reward.GetExtension<ServerInteraction.GemstoneReward>(ServerInteraction.GemstoneReward.Ext);
            // With no gemstone extension, the method logs and returns 20000 before any lookup.
            if (extension == null)
            {
                Logger.Error("ClanResourceRewardElement.CalculateRarity no gemstone reward extension");
                return 20000;
            }

            var gemstone = DataHelper.Gemstones.GetGemstone(extension.Gemstone.GemstoneId);
            // An unknown GemstoneId takes the same 20000 fallback.
            if (gemstone == null)
            {
                Logger.Error("ClanResourceRewardElement.CalculateRarity no gemstone");
                return 20000;
            }

            // Only the gemstone's rarity decides the order.
            return ClanResourceRewardsOrder.ForGemstone(gemstone.Rarity);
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
