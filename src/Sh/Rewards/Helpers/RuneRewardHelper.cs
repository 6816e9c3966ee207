/*
 * Supports rune rewards. It looks up the rune by id in DataHelper.Runes, shows a RuneInfoDialog
 * for it, and names the reward after the rune's group. The dialog can carry both a lottery label
 * and a commander-path decoration. The reward never reports resources, adds a single
 * RuneChestReward to chest lists, and has no clan order beyond the logged 20000 fallback.
 */
using System.Collections.Generic;
using Sh.Data;
using Sh.Rewards;
using Sh.Rewards.Helpers;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UnityUI;
using Sh.UnityUI.GuiSystem;
using Sh.UnityUI.Dialogs.CommanderPath;

namespace Sh.Rewards.Helpers
{
	public class RuneRewardHelper : IRewardHelper
	{
		#region IRewardHelper impl
		// ===========================================================
		public void TryShowInfoDialog(Sh.Settings.Reward reward, ShowRewardDialogContext context)
		{
			RuneReward runeReward = reward.GetExtension(RuneReward.Ext);
			Sh.Settings.Rune rune = DataHelper.Runes.GetRune(runeReward.RuneId);

			var dialog = Main.Instance.GuiManager.ShowDialog<RuneInfoDialog>();
			dialog.Init(rune);

			// The lottery label and the path decoration are checked independently, so one dialog
			// may receive both.
			if (context.IsLotteryPrize)
			{
				RewardsHelper.AddReceivedByLotteryLabel(dialog);
			}

			if (context.IsCommanderPathReward)
			{
				CommanderPathItemPurchaseContent.Decorate(dialog, context.CommanderPathNode);
			}
		}

		public string GetName(Sh.Settings.Reward reward, bool full)
		{
			RuneReward runeReward = reward.GetExtension(RuneReward.Ext);
			// The name comes from the rune's group, not the rune. The full flag is ignored, so
			// short and full names are identical.
			var runeGroup = DataHelper.Runes.GetRune(runeReward.RuneId).GetGroup();
			return Localization.Get(runeGroup.Name);
		}

		public bool ContainsResources(Sh.Settings.Reward reward, ResourceType resourceType, bool parseChests)
		{
			return false;
		}

		public void AddChestRewardsToList(Sh.Settings.Reward reward, IList<BaseChestReward> outList)
		{
			// The chest entry receives the whole reward rather than the looked-up rune.
			outList.Add(new RuneChestReward(reward));
		}

		public int GetClanResourceRewardsOrder(Sh.Settings.Reward reward)
		{
			Utils.Log.Logger.ErrorFormat("ClanResourceRewardElement.CalculateRarity unexpected reward type {0}", reward.Type);
			return 20000;
		}

		public bool ShouldBeRenderedInBigAdminMessage()
		{
			return false;
		}
		
		public string GetOptionalParameter(Sh.Settings.Reward reward)
		{
			return string.Empty;
		}
		#endregion
		// ===========================================================
	}
}
