using System.Linq;
using Sh.Storage;
using Sh.UnityUI;
using Sh.UnityUI.Inventory;

namespace Sh.ServerInteraction
{
	/// <summary>
	/// Asks the server to open a chest; its answer gives what came out and plays the opening in OpenChestDialog.
	/// </summary>
	public static class OpenChestCommand
	{
		public static void Send(StoredChest chest, InventoryItemIndex itemIndex)
		{
			chest.Opened = true;
			Send(BaseRequest.Types.Type.OPEN_CHEST, OpenChestRequest.Cmd, new OpenChestRequest(chest.GetItemId()), null, itemIndex);
		}

		/// <summary>
		/// Opens the next stored chest in the dialog already on screen.
		/// </summary>
		public static void Send(int itemId, OpenChestDialog dialog)
		{
			Send(BaseRequest.Types.Type.OPEN_CHEST, OpenChestRequest.Cmd, new OpenChestRequest(itemId), dialog, new InventoryItemIndex(itemId));
		}

		public static void SendPeriodic(int goodId)
		{
			Send(BaseRequest.Types.Type.OPEN_PERIODIC_CHEST, OpenPeriodicChestRequest.Cmd, new OpenPeriodicChestRequest(goodId), null, null);
		}

		/// <summary>
		/// Claims the chest of an ads chest good once its ads are watched.
		/// </summary>
		public static void SendAds(int goodId)
		{
			Send(BaseRequest.Types.Type.OPEN_ADS_CHEST, OpenAdsChestRequest.Cmd, new OpenAdsChestRequest(goodId), null, null);
		}

		/// <summary>
		/// Stored chests (with an item index) may go on to the next chest from the dialog.
		/// </summary>
		private static void Send<T>(BaseRequest.Types.Type type, Google.ProtocolBuffers.GeneratedExtensionLite<BaseRequest, T> cmd, T data,
			OpenChestDialog dialog, InventoryItemIndex itemIndex) where T : Google.ProtocolBuffers.IMessageLite
		{
			var request = new ExtendedGameRequest<T>(type, cmd, data);
			request.SetAnswerDelegate(OpenChestResponse.Cmd, delegate(OpenChestResponse opened)
			{
				// What came out is the player's; a stored chest leaves the storage.
				RewardsManager.GiveWithoutCheck(opened.RewardsList);
				var storage = Game.Instance.Location.Storage;
				var stored = itemIndex == null ? null : storage.Chests.FirstOrDefault(chest => chest.GetItemId() == itemIndex.ItemId);
				if (stored != null)
				{
					storage.Remove(storage.IndexOf(stored), 1);
				}

				OpenChestDialog target = dialog != null ? dialog : Main.Instance.GuiManager.ShowDialog<OpenChestDialog>();
				target.Init(opened.ChestId, opened.RewardsList, itemIndex, itemIndex != null);
			}, "OpenChestCommand");
			ServerConnector.Instance.Send(request);
		}
	}
}
