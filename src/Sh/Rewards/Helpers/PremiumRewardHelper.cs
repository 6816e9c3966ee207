/*
 * Handles premium rewards through the premium extension, which carries a PremiumId and a Duration
 * in seconds. On the commander path it opens a premium info dialog with the id and decorates it;
 * otherwise it opens a premium reward dialog with both the id and the duration. The name and the
 * optional parameter both come from the duration converted to days. It is the only helper here
 * whose optional parameter is not empty.
 */
using System.Collections.Generic;
using Sh.ClientCore.Scripts.UnityUI.Dialogs.Premium;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UnityUI;
using Sh.UnityUI.Dialogs.Premium;
using Sh.Utils.Log;
using Sh.UnityUI.Dialogs.CommanderPath;

namespace Sh.Rewards.Helpers
{
    public class PremiumRewardHelper : IRewardHelper
    {
        public void TryShowInfoDialog(Settings.Reward reward, ShowRewardDialogContext context)
        {
            var extension = reward.GetExtension<ServerInteraction.PremiumReward>(ServerInteraction.PremiumReward.Ext);
            // The commander path dialog is given only the PremiumId. Neither branch adds a lottery
            // label.
            if (context.IsCommanderPathReward)
            {
                PremiumInfoDialog premiumInfoDialog = Main.Instance.GuiManager.ShowDialog<PremiumInfoDialog>();
                premiumInfoDialog.Init(extension.PremiumId);
                CommanderPathItemPurchaseContent.Decorate(premiumInfoDialog, context.CommanderPathNode);
            }
            else
            {
                var dialog = Main.Instance.GuiManager.ShowDialog<PremiumRewardDialog>();
                // The dialog outside the commander path receives the Duration along with the id.
                dialog.Init(extension.PremiumId, extension.Duration);
            }
        }

        public string GetName(Settings.Reward reward, bool full)
        {
            if (full)
            {
                var extension = reward.GetExtension<ServerInteraction.PremiumReward>(ServerInteraction.PremiumReward.Ext);
                // The duration is converted from seconds to days and passed to a
                // duration-dependent localization.
                return Localization.GetDurationDependent("LID.Reward.PremiumDays", DateUtils.GetDaysFromSeconds(extension.Duration));
            }
            // With full false, the extension is not read and the generic premium name is returned.
            return Localization.Get("LID.Merchant.PremiumName");
        }

        public bool ContainsResources(Settings.Reward reward, Settings.ResourceType resourceType, bool parseChests)
        {
            return false;
        }
        
        public void AddChestRewardsToList(Settings.Reward reward, System.Collections.Generic.IList<BaseChestReward> outList)
        {
            // The chest entry wraps the whole reward.
            outList.Add(new PremiumChestReward(reward));
        }
        
        public int GetClanResourceRewardsOrder(Settings.Reward reward)
        {
            Logger.ErrorFormat("ClanResourceRewardElement.CalculateRarity unexpected reward type {0}", reward.Type);
            return 20000;
        }
        
        public bool ShouldBeRenderedInBigAdminMessage()
        {
            return false;
        }
        
        public string GetOptionalParameter(Settings.Reward reward)
        {
            var extension = reward.GetExtension<ServerInteraction.PremiumReward>(ServerInteraction.PremiumReward.Ext);
            // Returns the same day count that GetName's full form uses, as a string.
            return DateUtils.GetDaysFromSeconds(extension.Duration).ToString();
        }
    }
}
