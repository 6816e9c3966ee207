/*
 * Unit rewards only provide names. They have no dialog, no resources and an empty optional
 * parameter, and each reward adds one UnitChestReward to chest lists. The clan order logs an error
 * and returns the 20000 fallback.
 */
using System.Collections.Generic;
using Sh.Rewards;
using Sh.Rewards.Helpers;
using Sh.ServerInteraction;
using Sh.Settings;

namespace Sh.Rewards.Helpers
{
	public class UnitRewardHelper : IRewardHelper
	{
		#region IRewardHelper impl
		// ===========================================================
		public void TryShowInfoDialog(Sh.Settings.Reward reward, ShowRewardDialogContext context)
		{
			
		}

		public string GetName(Sh.Settings.Reward reward, bool full)
		{
			// Only the full name reads the extension, passing the unit's Name into the localised
			// template. The short name is a fixed string that does not touch the extension.
			if (full)
			{
				UnitReward unitReward = reward.GetExtension(UnitReward.Ext);
				return Localization.Get("LID.RewardInfo.Unit", unitReward.Unit.Name);
			}

			return Localization.Get("LID.Reward.NewUnit");
		}

		public bool ContainsResources(Sh.Settings.Reward reward, ResourceType resourceType, bool parseChests)
		{
			return false;
		}

		public void AddChestRewardsToList(Sh.Settings.Reward reward, IList<BaseChestReward> outList)
		{
			// The entry is built without arguments, so it carries no details of the specific unit.
			outList.Add(new UnitChestReward());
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
