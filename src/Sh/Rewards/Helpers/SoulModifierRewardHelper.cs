/*
 * Soul modifier rewards get no dialog, no chest entries, no resources and an empty optional
 * parameter. Asking for their name or clan order logs an error and returns an empty string or the
 * 20000 fallback.
 */
using System.Collections.Generic;
using Sh.Rewards;
using Sh.Rewards.Helpers;
using Sh.ServerInteraction;
using Sh.Settings;

namespace Sh.Rewards.Helpers
{
	public class SoulModifierRewardHelper : IRewardHelper
	{
		#region IRewardHelper impl
		// ===========================================================
		public void TryShowInfoDialog(Sh.Settings.Reward reward, ShowRewardDialogContext context)
		{
			
		}

		public string GetName(Sh.Settings.Reward reward, bool full)
		{
			// The error is logged on every call, and both the short and full names come back
			// empty.
			Utils.Log.Logger.Error("SoulModifierRewardManager.GetName not implemented");
			return string.Empty;
		}

		public bool ContainsResources(Sh.Settings.Reward reward, ResourceType resourceType, bool parseChests)
		{
			return false;
		}

		public void AddChestRewardsToList(Sh.Settings.Reward reward, IList<BaseChestReward> outList)
		{
			
		}

		public int GetClanResourceRewardsOrder(Sh.Settings.Reward reward)
		{
			// 20000 is the fallback order shared by every helper that has no clan-resource
			// meaning.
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
