/*
 * Collects chest-reward entries into a definite list and a probable list, merging each new entry
 * into an existing one when possible. AddRewardElement expands a reward element through
 * RewardsHelper into a shared scratch list, then adds every entry to the definite list. GetRange
 * reads back the range of the entry matching a given reward. ToString dumps both lists with a
 * header for each.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using JetBrains.Annotations;
using Sh.Rewards.Helpers;
using Sh.ServerInteraction;
using Sh.Settings;
using RewardElement = Welrevel.Settings.RewardElement;

namespace Sh.Rewards
{
	public class RewardsInfoData
	{
		// ===========================================================
		public readonly List<BaseChestReward> definitelyRewards = new List<BaseChestReward>();
		public readonly List<BaseChestReward> probablyRewards = new List<BaseChestReward>();

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();

			sb.Append("definitely:\n");
			foreach (var reward in definitelyRewards)
			{
				sb.Append(reward + "\n");
			}

			sb.Append("probably:\n");
			foreach (var reward in probablyRewards)
			{
				sb.Append(reward + "\n");
			}

			return sb.ToString();
		}

		[NotNull]
		public Range GetRange(bool definitely, BaseChestReward type)
		{
			// Returns the range of the first entry that CanMerge with the given reward. If no
			// entry matches, it returns a new Range(0, 0), so an absent reward reads as zero.
			var list = definitely ? definitelyRewards : probablyRewards;
			foreach (var reward in list)
			{
				if (reward.CanMerge(type))
				{
					return reward.range;
				}
			}
			return new Range(0, 0);
		}

		/// <summary>
		/// This scratch list is static and shared by every instance. It is cleared at the start of
		/// each AddRewardElement, so its contents hold only until the next call from any instance.
		/// </summary>
		private static readonly List<BaseChestReward> TempList = new List<BaseChestReward>();

		public void AddRewardElement([NotNull] RewardElement rewardElement)
		{
			// Elements without a reward add nothing.
			if (!rewardElement.HasReward)
			{
				return;
			}

			// Clearing first keeps entries from an earlier call from being added again.
			TempList.Clear();

			RewardsHelper.AddChestRewardsToList(rewardElement.Reward, TempList);
			foreach (var reward in TempList)
			{
				AddToList(reward, true);
			}
		}

		private void AddToList([CanBeNull] BaseChestReward newReward, bool definitely)
		{
			// A null entry is ignored.
			if (newReward == null)
			{
				return;
			}

			var list = definitely ? definitelyRewards : probablyRewards;
			// Any stops at the first existing entry whose TryMerge accepts the new one, so it
			// merges into at most one entry. Only when no entry accepts it is it appended.
			if (list.Any(reward => reward.TryMerge(newReward)))
			{
				return;
			}

			list.Add(newReward);
		}
		// ===========================================================
	}
}
