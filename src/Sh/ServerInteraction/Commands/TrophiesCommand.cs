/*
 * Sends trophy room requests and applies trophy state replies to the location's trophy manager.
 * Each pedestal request first looks up the location's trophy room, because the request needs that
 * room's id. If there is no such room, nothing is sent. A full state reply re-initializes the
 * manager. A change reply uses the same response type but only adds the listed trophies as
 * changes.
 */
using static Sh.Settings.Room;
using Types = Sh.Settings.Room.Types.Type;

namespace Sh.ServerInteraction.Commands
{
public static class TrophiesCommand
{
	public static void SendGetTrophyState()
	{
		var req = new EmptyGameRequest(BaseRequest.Types.Type.GET_TROPHY_STATE);

		ServerConnector.Instance.Send(req);
	}

	public static void SendPutTrophyOnPedestalRequest(int pedestalId, int trophyId)
	{
		// Requires Game.Instance and its Location to be set; only a missing trophy room is handled
		// here.
		var trophyRoom = Game.Instance.Location.Rooms.GetRoomByType(Types.TROPHY_ROOM);
		if (trophyRoom == null)
		{
			// With no trophy room, no request is sent and the caller gets no signal.
			return;
		}
		var req = new ExtendedGameRequest<PutTrophyOnPedestalRequest>(BaseRequest.Types.Type.PUT_TROPHY_ON_PEDESTAL, PutTrophyOnPedestalRequest.Cmd,
			new PutTrophyOnPedestalRequest(trophyRoom.Id, pedestalId, trophyId));

		ServerConnector.Instance.Send(req);
	}

	public static void SendRemoveTrophyFromPedestalRequest(int pedestalId)
	{
		var trophyRoom = Game.Instance.Location.Rooms.GetRoomByType(Types.TROPHY_ROOM);
		if (trophyRoom == null)
		{
			return;
		}
		var req = new ExtendedGameRequest<TrophyRoomPedestalRequest>(BaseRequest.Types.Type.REMOVE_TROPHY_FROM_PEDESTAL, TrophyRoomPedestalRequest.Cmd,
			new TrophyRoomPedestalRequest(trophyRoom.Id, pedestalId));

		ServerConnector.Instance.Send(req);
	}

	public static void SendClaimAllTrophiesRequest()
	{
		// Sent with no payload.
		var req = new EmptyGameRequest(BaseRequest.Types.Type.CLAIM_ALL_TROPHIES_GRADES);

		ServerConnector.Instance.Send(req);
	}

	public static void ProcessTrophyState(BaseResponse response)
	{
		var newResponse = response.GetExtension(TrophyStateResponse.Cmd);
		if (newResponse != null)
		{
			// Replaces the manager's state with the whole TrophiesInfo.
			Game.Instance.Location.TrophyManager.Init(newResponse.TrophiesInfo);
		}
	}

	public static void ProcessTrophyChanges(BaseResponse response)
	{
		// Change replies that arrive with no game or location are dropped.
		if (Game.Instance == null || Game.Instance.Location == null)
		{
			return;
		}

		// Reads the same TrophyStateResponse extension as a full state reply, but passes on only
		// its trophy list.
		var newResponse = response.GetExtension(TrophyStateResponse.Cmd);
		if (newResponse != null)
		{
			Game.Instance.Location.TrophyManager.AddChanges(newResponse.TrophiesInfo.TrophiesList);
		}
	}

	public static void SendBuyTrophyPedestal(int pedestalId)
	{
		var trophyRoom = Game.Instance.Location.Rooms.GetRoomByType(Types.TROPHY_ROOM);
		if (trophyRoom == null)
		{
			return;
		}
		var req = new ExtendedGameRequest<TrophyRoomPedestalRequest>(BaseRequest.Types.Type.BUY_TROPHY_PEDESTAL, TrophyRoomPedestalRequest.Cmd,
			new TrophyRoomPedestalRequest(trophyRoom.Id, pedestalId));

		ServerConnector.Instance.Send(req);
	}
}
}
