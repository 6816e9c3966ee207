/*
 * Supports spell rewards. Instead of opening its own dialog, it shows a spell info tooltip on the
 * currently active dialog and names the reward through the spell provider's name id. The spell
 * provider is resolved before the GUI callback runs and is captured by it. All other members
 * return defaults: no resources, no chest entries, an empty optional parameter and the logged
 * 20000 clan order.
 */
using System.Collections.Generic;
using Sh.Data;
using Sh.Rewards;
using Sh.Rewards.Helpers;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UnityUI;
using Sh.UnityUI.Dialogs.SpellFactories;
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using Sh.UnityUI.Dialogs.CommanderPath;

namespace Sh.Rewards.Helpers
{
	public class SpellRewardHelper : IRewardHelper
	{
		#region IRewardHelper impl
		// ===========================================================
		public void TryShowInfoDialog(Sh.Settings.Reward reward, ShowRewardDialogContext context)
		{
			SpellReward spellReward = reward.GetExtension(SpellReward.Ext);
			ISpellProvider spell = DataHelper.Spells.GetSpellProvider(spellReward.SpellId);

			// The active dialog passed into the callback becomes the tooltip's owner, and the
			// tooltip is placed at Vector3.zero.
			Main.Instance.GuiManager.TryPerformActionOnActiveDialog<BaseDialog>(dialog =>
			{
				var spellFactoryInfoTooltip = Main.Instance.GuiManager.ShowTooltip<SpellFactoryInfoTooltip>(dialog, Vector3.zero);
				spellFactoryInfoTooltip.InitAsInfo(spell, 1, true);
				// Grade and use-in-battle labels are hidden after InitAsInfo, so the tooltip shows
				// only info content.
				spellFactoryInfoTooltip.HideGradeLabel();
				spellFactoryInfoTooltip.HideUseInBattleLabel();
			
				// The lottery label and the path decoration attach to the tooltip, and both can
				// apply at once.
				if (context.IsLotteryPrize)
				{
					RewardsHelper.AddReceivedByLotteryLabel(spellFactoryInfoTooltip);
				}

				if (context.IsCommanderPathReward)
				{
					CommanderPathItemPurchaseContent.Decorate(spellFactoryInfoTooltip, context.CommanderPathNode);
				}
			});
		}

		public string GetName(Sh.Settings.Reward reward, bool full)
		{
			SpellReward spellReward = reward.GetExtension(SpellReward.Ext);

			// The full flag is ignored, so short and full names are the same localised spell name.
			return Localization.Get(DataHelper.Spells.GetSpellProvider(spellReward.SpellId).GetNameLid());
		}

		public bool ContainsResources(Sh.Settings.Reward reward, ResourceType resourceType, bool parseChests)
		{
			return false;
		}

		/// <summary>
		/// Spell rewards contribute no entries, so an element holding only a spell adds nothing to
		/// RewardsInfoData.
		/// </summary>
		public void AddChestRewardsToList(Sh.Settings.Reward reward, IList<BaseChestReward> outList)
		{
			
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
