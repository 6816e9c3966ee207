using Sh.Rooms;
using Sh.Settings;
using Sh.Storage;

namespace Sh.ServerInteraction.Commands
{
	/// <summary>
	/// The workshop's craft requests: start a craft, and collect or force it.
	/// </summary>
	public static class CraftCommands
	{
		public static void SendStartCraft(int roomId, int elementId)
		{
			ServerConnector.Instance.Send(new ExtendedGameRequest<StartCraftRequest>(BaseRequest.Types.Type.START_CRAFT,
				StartCraftRequest.Cmd, new StartCraftRequest(roomId, elementId)));
		}

		public static void SendStartCraftWithAdditionalCraftPiece(int roomId, int elementId, int additionalPieceId)
		{
			ServerConnector.Instance.Send(new ExtendedGameRequest<StartCraftRequest>(BaseRequest.Types.Type.START_CRAFT,
				StartCraftRequest.Cmd, new StartCraftRequest(roomId, elementId, additionalPieceId)));
		}

		/// <summary>
		/// A price of 0 collects a finished craft; a positive price forces a running one. The element is read
		/// now, before the workshop clears its craft, and handed with the rewards of the reply.
		/// </summary>
		public static void SendCompeteCraft(int roomId, WorkshopRoomStateHolder workshop, int price)
		{
			CraftRules.Types.CraftElement element = workshop.GetActiveCraftElement();
			var request = new ExtendedGameRequest<CompleteCraftRequest>(BaseRequest.Types.Type.COMPLETE_CRAFT,
				CompleteCraftRequest.Cmd, new CompleteCraftRequest(roomId, price));
			request.SetAnswerDelegate(CompleteCraftResponse.Cmd, delegate(CompleteCraftResponse completed)
			{
				// The crafted items go to the storage before the workshop shows them.
				foreach (Reward reward in completed.RewardsList)
				{
					if (reward.Type == Reward.Types.Type.EQUIPMENT_REWARD)
					{
						Game.Instance.Location.Storage.Add(StoredItemFactory.CreateEquipmentCandidate(reward.GetExtension(EquipmentReward.Ext).Equipment));
					}
				}

				if (workshop != null)
				{
					workshop.NotifyCompleteCraft(element, completed.RewardsList);
				}
			}, "CraftCommands");
			ServerConnector.Instance.Send(request);
		}
	}
}
