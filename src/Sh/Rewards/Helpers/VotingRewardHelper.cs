/*
 * Voting rewards open a RandomResourcesInfoDialog filled by a new VotingRewardsInfoProvider. That
 * provider is created without the reward, so the dialog content does not depend on the reward
 * passed in. The name is a fixed localised string, each reward adds one VotingChestReward, and the
 * other members return defaults.
 */
using System.Collections.Generic;
using Sh.Rewards;
using Sh.Rewards.Helpers;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UnityUI;
using Sh.UnityUI.GuiSystem;

namespace Sh.Rewards.Helpers
{
	public class VotingRewardHelper : IRewardHelper
	{
		#region IRewardHelper impl
		// ===========================================================
		public void TryShowInfoDialog(Sh.Settings.Reward reward, ShowRewardDialogContext context)
		{
			// Neither a lottery label nor a commander-path decoration is added here, whatever the
			// context says.
			RandomResourcesInfoDialog randomResourcesInfoDialog = Main.Instance.GuiManager.ShowDialog<RandomResourcesInfoDialog>();
			randomResourcesInfoDialog.Init(new VotingRewardsInfoProvider());
		}

		public string GetName(Sh.Settings.Reward reward, bool full)
		{
			return Localization.Get("LID.RewardInfo.Voting");
		}

		public bool ContainsResources(Sh.Settings.Reward reward, ResourceType resourceType, bool parseChests)
		{
			return false;
		}

		public void AddChestRewardsToList(Sh.Settings.Reward reward, IList<BaseChestReward> outList)
		{
			// The chest entry holds the whole reward.
			outList.Add(new VotingChestReward(reward));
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
