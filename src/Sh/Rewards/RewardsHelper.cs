/*
 * Dispatches by reward type to an IRewardHelper. The static constructor fills a table with one
 * helper instance per type, and all calls share those instances. Each public method looks up the
 * helper for reward.Type and forwards to it. A null reward or an unregistered type logs an error
 * and falls back to EmptyRewardHelper.Instance, so callers always get a helper. The class also
 * places the received-by-lottery label beside a GUI element and ties the label's lifetime to that
 * element.
 */
using System;
using System.Collections.Generic;
using JetBrains.Annotations;
using Sh.Lottery;
using Sh.Rewards.Helpers;
using Sh.ServerInteraction;
using Sh.Settings;
using UnityEngine;

namespace Sh.Rewards
{
	public static class RewardsHelper
	{
		/// <summary>
		/// The table is written only in the static constructor. The runtime runs that constructor
		/// before any static member is used, so lookups always see a filled table.
		/// </summary>
		private static readonly Dictionary<Reward.Types.Type, IRewardHelper> RewardTypeToHelper = new Dictionary<Reward.Types.Type, IRewardHelper>();

		static RewardsHelper()
		{
			// These two types each get their own new EmptyRewardHelper. That instance is separate
			// from EmptyRewardHelper.Instance, which serves as the fallback.
			RewardTypeToHelper[Reward.Types.Type.NO_REWARD] = new EmptyRewardHelper();
			RewardTypeToHelper[Reward.Types.Type.DAILY_QUEST_POINTS] = new EmptyRewardHelper();
			RewardTypeToHelper[Reward.Types.Type.RESOURCES_REWARD] = new ResourcesRewardHelper();
			RewardTypeToHelper[Reward.Types.Type.EQUIPMENT_REWARD] = new EquipmentRewardHelper();
			RewardTypeToHelper[Reward.Types.Type.UNIT_REWARD] = new UnitRewardHelper();
			RewardTypeToHelper[Reward.Types.Type.HAPPINESS_REWARD] = new HappinessRewardHelper();
			RewardTypeToHelper[Reward.Types.Type.CHEST_REWARD] = new ChestRewardHelper();
			RewardTypeToHelper[Reward.Types.Type.EXPERIENCE_REWARD] = new ExperienceRewardHelper();
			RewardTypeToHelper[Reward.Types.Type.CRAFT_PIECE_REWARD] = new CraftPieceRewardHelper();
			RewardTypeToHelper[Reward.Types.Type.ANIMAL_REWARD] = new AnimalRewardHelper();
			RewardTypeToHelper[Reward.Types.Type.PREMIUM_REWARD] = new PremiumRewardHelper();
			RewardTypeToHelper[Reward.Types.Type.WORKER_REWARD] = new WorkerRewardHelper();
			RewardTypeToHelper[Reward.Types.Type.AUTO_CLICKER_REWARD] = new AutoClickerRewardHelper();
			RewardTypeToHelper[Reward.Types.Type.SOUL_MODIFIER_REWARD] = new SoulModifierRewardHelper();
			RewardTypeToHelper[Reward.Types.Type.TROPHY_ROOM_PEDESTAL_REWARD] = new PedestalRewardHelper();
			RewardTypeToHelper[Reward.Types.Type.EQUIPMENT_VIEW_REWARD] = new EquipmentViewRewardHelper();
			RewardTypeToHelper[Reward.Types.Type.GEMSTONE_REWARD] = new GemstoneRewardHelper();
			RewardTypeToHelper[Reward.Types.Type.CASTLE_CUSTOMIZE] = new CastleCustomizeRewardHelper();
			RewardTypeToHelper[Reward.Types.Type.SPELL_REWARD] = new SpellRewardHelper();
			RewardTypeToHelper[Reward.Types.Type.CARD_PACK_REWARD] = new CardsPackRewardHelper();
			RewardTypeToHelper[Reward.Types.Type.RANDOM_VISUAL_REWARD] = new RandomVisualRewardHelper();
			RewardTypeToHelper[Reward.Types.Type.COLLECTOR_PASS_REWARD] = new CollectorsPassRewardHelper();
			RewardTypeToHelper[Reward.Types.Type.RUNE_REWARD] = new RuneRewardHelper();
			RewardTypeToHelper[Reward.Types.Type.VOTING] = new VotingRewardHelper();
		}

		[NotNull]
		private static IRewardHelper GetForReward([NotNull] Reward reward)
		{
			// [NotNull] is only an annotation, so a null reward can still arrive and is handled
			// here.
			if (reward == null)
			{
				Utils.Log.Logger.Error("RewardsHelper.GetForReward no reward");
				return EmptyRewardHelper.Instance;
			}

			IRewardHelper manager;
			// TryGetValue leaves manager null for a type missing from the table. That case logs
			// "no manager for" with the type and returns the fallback helper.
			RewardTypeToHelper.TryGetValue(reward.Type, out manager);
			if (manager == null)
			{
				Utils.Log.Logger.Error("RewardsHelper.GetForReward no manager for " + reward.Type);
			}

			return manager ?? EmptyRewardHelper.Instance;
		}

		public static void ShowForReward(Reward reward, ShowRewardDialogContext context)
		{
			var manager = GetForReward(reward);
			manager.TryShowInfoDialog(reward, context);
		}

		public static string GetLocalizedName(Reward reward)
		{
			var manager = GetForReward(reward);
			// Short and full names go through the same helper method and differ only in the flag.
			return manager.GetName(reward, false);
		}

		public static string GetLocalizedFullName(Reward reward)
		{
			var manager = GetForReward(reward);
			return manager.GetName(reward, true);
		}

		public static string GetOptionalParameter(Reward reward)
		{
			var manager = GetForReward(reward);
			return manager.GetOptionalParameter(reward);
		}
		
		public static bool RewardShouldBeRenderedInBigAdminMessage(Reward reward)
		{
			var manager = GetForReward(reward);
			// The answer depends on the reward's type alone, because the helper method receives no
			// reward.
			return manager.ShouldBeRenderedInBigAdminMessage();
		}

		public static void AddChestRewardsToList([NotNull] Reward reward, [NotNull] IList<BaseChestReward> outList)
		{
			var manager = GetForReward(reward);
			manager.AddChestRewardsToList(reward, outList);
		}

		public static bool RewardContainsResources([NotNull] Reward reward, ResourceType resourceType, bool parseChests)
		{
			var manager = GetForReward(reward);
			// parseChests is passed through unchanged, and each helper decides whether to use it.
			return manager.ContainsResources(reward, resourceType, parseChests);
		}

		public static int GetClanResourceRewardsOrder([NotNull] Reward reward)
		{
			var manager = GetForReward(reward);
			return manager.GetClanResourceRewardsOrder(reward);
		}

		public static void AddReceivedByLotteryLabel(MonoBehaviour targetGui)
		{
			// The label is created as a sibling under the target's parent, so a target without a
			// parent is rejected with a logged error.
			if (targetGui == null || targetGui.transform.parent == null)
			{
				Utils.Log.Logger.Error("RewardsHelper.AddReceivedByLotteryLabel no dialog or no dialog parent");
				return;
			}

			// Passing false for worldPositionStays keeps the prefab's local layout under the new
			// parent.
			RectTransform instance = GameObject.Instantiate(Main.Instance.SpriteStorages.ReceivedByLotteryLabelPrefab, targetGui.transform.parent, false);
			// The label is not a child of the target, so destroying the target would not remove
			// it. DestroyOnTargetDestroyed ties the label to the target's game object instead.
			instance.gameObject.AddComponent<DestroyOnTargetDestroyed>().Init(targetGui.gameObject);
		}
	}
}
