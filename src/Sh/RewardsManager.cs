using System.Collections.Generic;
using System.Linq;
using Sh.Settings;
using Sh.Utils.Log;

namespace Sh
{
	/// <summary>
	/// Gives rewards the server has already granted to the player's location state. Nothing is
	/// checked (capacity, location kind): the server's grant is authoritative.
	/// </summary>
	public static class RewardsManager
	{
		public static Reward CreateResourceReward(Settings.Resources resources)
		{
			var reward = new Reward(Reward.Types.Type.RESOURCES_REWARD);
			reward.SetExtension(ResourcesReward.Ext, new ResourcesReward(resources));
			return reward;
		}

		/// <summary>
		/// True when the storage holds every resource of the rewards without overflowing.
		/// </summary>
		public static bool EnoughCapacity(IEnumerable<Reward> rewards)
		{
			var resources = Game.Instance.Location.OurResources;
			return GetResources(rewards).GroupBy(value => value.Key)
				.All(group => !resources.Max.Contains(group.Key) || resources.Current[group.Key] + group.Sum(value => value.Value) <= resources.Max[group.Key]);
		}

		/// <summary>
		/// Plays the collect flight of each resource of the rewards from source, on parentGui.
		/// </summary>
		public static void PlayEffectsOnGui(UnityEngine.GameObject source, IEnumerable<Reward> rewards, UnityEngine.GameObject parentGui)
		{
			foreach (KeyValuePair<ResourceType, int> value in GetResources(rewards))
			{
				Sh.UI.CollectedResourcesFlight.Start(source, value.Key, value.Value, parentGui);
			}
		}

		private static IEnumerable<KeyValuePair<ResourceType, int>> GetResources(IEnumerable<Reward> rewards)
		{
			return rewards.Where(reward => reward != null && reward.Type == Reward.Types.Type.RESOURCES_REWARD)
				.Select(reward => reward.GetExtension(ResourcesReward.Ext))
				.Where(resources => resources != null && resources.Resources != null)
				.SelectMany(resources => resources.Resources.ValuesList.Select(value => new KeyValuePair<ResourceType, int>(value.Type, value.Value)));
		}

		/// <summary>
		/// Resource rewards are added to the location's resources, all the resources of every
		/// reward at once; craft pieces go to the storage. Other reward types arrive with the server's state of what they change.
		/// </summary>
		public static void GiveWithoutCheck(IEnumerable<Reward> rewards)
		{
			var resources = new List<KeyValuePair<ResourceType, int>>();

			foreach (Reward reward in rewards)
			{
				if (reward == null)
					continue;

				if (reward.Type == Reward.Types.Type.CRAFT_PIECE_REWARD)
				{
					var pieces = reward.GetExtension(ServerInteraction.CraftPieceReward.Ext);
					Game.Instance.Location.Storage.Add(Storage.StoredItemFactory.CreateCraftPieceCandidate(DataHelper.GetCraftPiece(pieces.CraftPieceId), pieces.Count));
					continue;
				}

				if (reward.Type != Reward.Types.Type.RESOURCES_REWARD)
				{
					Logger.LogFormat("RewardsManager.GiveWithoutCheck {0} comes with the server's state", reward.Type);
					continue;
				}

				ResourcesReward resourcesReward = reward.GetExtension(ResourcesReward.Ext);
				if (resourcesReward == null || resourcesReward.Resources == null)
				{
					Logger.Error("RewardsManager.GiveWithoutCheck resources reward without resources");
					continue;
				}

				resources.AddRange(resourcesReward.Resources.ValuesList.Select(value => new KeyValuePair<ResourceType, int>(value.Type, value.Value)));
			}

			if (resources.Count == 0)
				return;

			Game.Instance.Location.OurResources.DeltaResources(new ResourcesCollection(resources));
		}
	}
}
