/*
 * Worker rewards have a fixed localised name and nothing else. They get no dialog, no resources,
 * no chest entries and an empty optional parameter. The clan order logs an error and returns the
 * 20000 fallback.
 */
using System.Collections.Generic;
using Sh.Rewards;
using Sh.Rewards.Helpers;
using Sh.Settings;

namespace Sh.Rewards.Helpers
{
	public class WorkerRewardHelper : IRewardHelper
	{
		#region IRewardHelper impl
		// ===========================================================
		public void TryShowInfoDialog(Sh.Settings.Reward reward, ShowRewardDialogContext context)
		{
			
		}

		public string GetName(Sh.Settings.Reward reward, bool full)
		{
			// Short and full names are the same string, because the full flag is ignored.
			return Localization.Get("LID.RewardInfo.Worker");
		}

		public bool ContainsResources(Sh.Settings.Reward reward, ResourceType resourceType, bool parseChests)
		{
			return false;
		}

		/// <summary>
		/// Nothing is appended, so worker rewards add no entries to RewardsInfoData.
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
