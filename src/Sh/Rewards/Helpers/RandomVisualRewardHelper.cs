/*
 * Handles random visual rewards, whose extension holds a Type and a Rarity rather than a specific
 * item. The Type chooses between a random equipment info dialog and a generic gemstone info
 * dialog, each initialised with only the rarity, and it also chooses the localized header used as
 * the name. Chest listing and clan ordering both log the reward type as unexpected, and clan
 * ordering returns 20000.
 */
using System;
using Sh.ClientCore.Scripts.UnityUI.Dialogs;
using Sh.ClientCore.Scripts.UnityUI.Dialogs.Premium;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.Storage;
using Sh.UnityUI;
using Sh.UnityUI.Dialogs.Gemstones.ItemInfo;
using Sh.UnityUI.Dialogs.ShareToChat;
using Sh.Utils.Log;

namespace Sh.Rewards.Helpers
{
    public class RandomVisualRewardHelper : IRewardHelper
    {
        public void TryShowInfoDialog(Settings.Reward reward, ShowRewardDialogContext context)
        {
            var extension = reward.GetExtension<ServerInteraction.RandomVisualReward>(ServerInteraction.RandomVisualReward.Ext);
            // Any Type other than the two listed cases throws ArgumentOutOfRangeException, so a
            // new type value needs a case here before its dialog can be shown.
            switch (extension.Type)
            {
                case RandomVisualReward.Types.Type.EQUIPMENT_VISUAL_REWARD:
                    var item = Main.Instance.GuiManager.ShowDialog<RandomEquipmentRewardInfoDialog>();
                    item.Init(extension.Rarity);
                    break;
                case RandomVisualReward.Types.Type.GEMSTONE_VISUAL_REWARD:
                    var gemstoneView = Main.Instance.GuiManager.ShowDialog<GenericGemstoneInfoDialog>();
                    gemstoneView.Init(extension.Rarity);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public string GetName(Settings.Reward reward, bool full)
        {
            var extension = reward.GetExtension<ServerInteraction.RandomVisualReward>(ServerInteraction.RandomVisualReward.Ext);
            // Naming does not throw the way the dialog switch does. Any type other than the
            // gemstone visual, including unlisted ones, gets the random equipment header.
            return Localization.Get(extension.Type == RandomVisualReward.Types.Type.GEMSTONE_VISUAL_REWARD
                ? "LID.GenericGemstone.Header" : "LID.RandomEquipment.Header");
        }

        public bool ContainsResources(Settings.Reward reward, Settings.ResourceType resourceType, bool parseChests)
        {
            return false;
        }

        public void AddChestRewardsToList(Settings.Reward reward, System.Collections.Generic.IList<BaseChestReward> outList)
        {
            // Logs and leaves the list unchanged, so the reward adds no chest entry.
            Logger.ErrorFormat("Unexpected reward type for chest {0}", reward.Type);
        }

        public int GetClanResourceRewardsOrder(Settings.Reward reward)
        {
            // Logs the reward type as unexpected and returns the shared 20000 fallback.
            Logger.ErrorFormat("ClanResourceRewardElement.CalculateRarity unexpected reward type {0}", reward.Type);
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
