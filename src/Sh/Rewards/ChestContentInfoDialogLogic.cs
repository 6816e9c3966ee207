/*
 * Walks reward packs, following pack references into reusable packs from DataHelper. One walk
 * fills a RewardsInfoData; the other looks for a resource type inside a chest. Both walks recurse
 * through every referenced pack.
 */
using Sh.Settings;
using RewardElement = Welrevel.Settings.RewardElement;
using RewardPack = Welrevel.Settings.RewardPack;

namespace Sh.Rewards
{
	/// <summary>
	/// Reads a chest's reward pack into certain and possible rewards for the chest dialogs.
	/// </summary>
	public static class ChestContentInfoDialogLogic
	{
		/// <summary>
		/// Referenced packs are read in place; premium (restricted) elements only when premium is set.
		/// </summary>
		public static RewardsInfoData ProcessPack(RewardPack rewardPack, bool premium, ChestContentLogicContext context)
		{
			var result = new RewardsInfoData();
			AddPack(rewardPack, premium, result);
			return result;
		}

		private static void AddPack(RewardPack rewardPack, bool premium, RewardsInfoData result)
		{
			foreach (RewardElement element in rewardPack.ElementsList)
			{
				// A restricted element is skipped together with its pack reference when premium is
				// false, so nothing it references is read.
				if (element.HasRestriction && !premium)
				{
					continue;
				}

				if (element.HasPackRef)
				{
					// The referenced pack's elements are added first, and the referencing element
					// itself is still added after them.
					AddPack(DataHelper.GetReusableRewardPack(element.PackRef.PackId).RewardPack, premium, result);
				}

				result.AddRewardElement(element);
			}
		}

		public static bool ChestContainsResourceType(int chestId, ResourceType resourceType)
		{
			Chest chest = DataHelper.GetChest(chestId);
			// An unknown chest id yields false.
			return chest != null && PackContainsResourceType(DataHelper.GetReusableRewardPack(chest.RewardPackId).RewardPack, resourceType);
		}

		private static bool PackContainsResourceType(RewardPack rewardPack, ResourceType resourceType)
		{
			foreach (RewardElement element in rewardPack.ElementsList)
			{
				// The reward check is told to look inside chests too. The search stops at the
				// first match, whether in an element's reward or in a referenced pack.
				if (element.HasReward && RewardsHelper.RewardContainsResources(element.Reward, resourceType, true))
				{
					return true;
				}

				if (element.HasPackRef && PackContainsResourceType(DataHelper.GetReusableRewardPack(element.PackRef.PackId).RewardPack, resourceType))
				{
					return true;
				}
			}

			return false;
		}
	}
}
