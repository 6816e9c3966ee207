/*
 * Serves craft piece rewards. The extension's CraftPieceId is resolved by DataHelper into a craft
 * piece description, which feeds the info dialog, the localized name and the clan ordering by
 * rarity. Chest listings get one entry from CraftPieceChestReward.Create. The clan ordering path
 * checks for a missing extension or description and logs, then returns 20000 in either case.
 */
using Sh.Storage;
using Sh.Utils.Log;
using Sh.UnityUI;
using Sh.UnityUI.Dialogs.CommanderPath;

namespace Sh.Rewards.Helpers
{
    public class CraftPieceRewardHelper : IRewardHelper
    {
        public void TryShowInfoDialog(Settings.Reward reward, ShowRewardDialogContext context)
        {
            var extension = reward.GetExtension<ServerInteraction.CraftPieceReward>(ServerInteraction.CraftPieceReward.Ext);
            var craftPiece = DataHelper.GetCraftPiece(extension.CraftPieceId);
            var item = Main.Instance.GuiManager.ShowDialog<CraftPieceInfoDialog>();
            // The stored-item candidate pairs the description with the extension's Count, so the
            // dialog receives the granted quantity together with the piece.
            var storedData = StoredItemFactory.CreateCraftPieceCandidate(craftPiece, extension.Count);
            item.Init(storedData);
            // The lottery decoration and the commander path decoration are applied independently,
            // and both can apply to one dialog.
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
            var extension = reward.GetExtension<ServerInteraction.CraftPieceReward>(ServerInteraction.CraftPieceReward.Ext);
            var craftPiece = DataHelper.GetCraftPiece(extension.CraftPieceId);
            
            return Localization.Get(craftPiece.Name);
        }

        public bool ContainsResources(Settings.Reward reward, Settings.ResourceType resourceType, bool parseChests)
        {
            return false;
        }
        
        public void AddChestRewardsToList(Settings.Reward reward, System.Collections.Generic.IList<BaseChestReward> outList)
        {
            // The factory receives the whole reward rather than the extension.
            outList.Add(CraftPieceChestReward.Create(reward));
        }
        
        public int GetClanResourceRewardsOrder(Settings.Reward reward)
        {
            var extension = reward.GetExtension<ServerInteraction.CraftPieceReward>(ServerInteraction.CraftPieceReward.Ext);
            // With no craft piece extension, the method logs and returns 20000 before any data
            // lookup.
            if (extension == null)
            {
                Logger.Error("ClanResourceRewardElement.CalculateRarity no craft piece extension");
                return 20000;
            }

            var craftPiece = DataHelper.GetCraftPiece(extension.CraftPieceId);
            // An id with no craft piece description takes the same 20000 fallback.
            if (craftPiece == null)
            {
                Logger.Error("ClanResourceRewardElement.CalculateRarity no craft piece description");
                return 20000;
            }

            // Only the rarity decides the order. ClanResourceRewardsOrder.ForCraftPiece maps it to
            // the returned number.
            return ClanResourceRewardsOrder.ForCraftPiece(craftPiece.Rarity);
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
