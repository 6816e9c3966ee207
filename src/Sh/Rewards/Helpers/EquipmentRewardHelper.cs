/*
 * Handles equipment rewards and picks the info dialog by context. Commander path rewards open a
 * unique item dialog or an items info dialog, initialised from the path node. Other rewards open
 * an items info dialog for a one-item equipment candidate. Names come from the equipment tier,
 * chest listings get an EquipmentChestReward wrapping the reward, and clan ordering uses the
 * equipment's rarity, with a logged 20000 fallback when the extension or description is missing.
 */
using Sh.CommanderPath;
using static Sh.CommanderPath.CommanderPathController;
using Sh.Storage;
using Sh.Utils.Log;
using Sh.UnityUI;
using Sh.UnityUI.Dialogs.CommanderPath;
using Welrevel.UnityUI;

namespace Sh.Rewards.Helpers
{
    public class EquipmentRewardHelper : IRewardHelper
    {
        public void TryShowInfoDialog(Settings.Reward reward, ShowRewardDialogContext context)
        {
            var extension = reward.GetExtension<ServerInteraction.EquipmentReward>(ServerInteraction.EquipmentReward.Ext);
            // On the commander path the dialog is built from the node, not from the extension. The
            // lottery label is added only on the other branch.
            if (context.IsCommanderPathReward)
            {
                CommanderPathNodeWrapper node = context.CommanderPathNode;
                // The node's IsUniqueItem flag chooses between the two dialog types. Both receive
                // the same purchase decoration after Init.
                if (node.IsUniqueItem)
                {
                    UniqueItemDialog uniqueItemDialog = Main.Instance.GuiManager.ShowDialog<UniqueItemDialog>();
                    uniqueItemDialog.Init(node);
                    CommanderPathItemPurchaseContent.Decorate(uniqueItemDialog, node);
                }
                else
                {
                    ItemsInfoDialog itemsInfoDialog = Main.Instance.GuiManager.ShowDialog<ItemsInfoDialog>();
                    itemsInfoDialog.Init(node);
                    CommanderPathItemPurchaseContent.Decorate(itemsInfoDialog, node);
                }
            }
            else
            {
                var item = Main.Instance.GuiManager.ShowDialog<ItemsInfoDialog>();
                // The candidate is created with a count of 1 from the extension's Equipment and is
                // passed with the flags true and false.
                item.Init(StoredItemFactory.CreateEquipmentCandidate(extension.Equipment, 1), true, false);
                if (context.IsLotteryPrize)
                {
                    RewardsHelper.AddReceivedByLotteryLabel(item);
                }
            }
        }

        public string GetName(Settings.Reward reward, bool full)
        {
            var extension = reward.GetExtension<ServerInteraction.EquipmentReward>(ServerInteraction.EquipmentReward.Ext);
            // The name is the tier's, looked up by TierId, so equipment sharing a tier shares a
            // display name.
            return Localization.Get(DataHelper.EquipmentData.GetEquipmentTier(extension.Equipment.TierId).Name);
        }

        public bool ContainsResources(Settings.Reward reward, Settings.ResourceType resourceType, bool parseChests)
        {
            return false;
        }
        
        public void AddChestRewardsToList(Settings.Reward reward, System.Collections.Generic.IList<BaseChestReward> outList)
        {
            outList.Add(new EquipmentChestReward(reward));
        }
        
        public int GetClanResourceRewardsOrder(Settings.Reward reward)
        {
            var extension = reward.GetExtension<ServerInteraction.EquipmentReward>(ServerInteraction.EquipmentReward.Ext);
            // With no equipment extension, the method logs and returns 20000 before any lookup.
            if (extension == null)
            {
                Logger.Error("ClanResourceRewardElement.CalculateRarity no equipment extension");
                return 20000;
            }

            // The description is looked up by EquipmentId, a different key from the TierId that
            // GetName uses.
            var equipment = DataHelper.EquipmentData.GetEquipment(extension.Equipment.EquipmentId);
            if (equipment == null)
            {
                Logger.Error("ClanResourceRewardElement.CalculateRarity no equipment description");
                return 20000;
            }

            // Only the rarity of the equipment description decides the order.
            return ClanResourceRewardsOrder.ForEquipment(equipment.Rarity);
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
