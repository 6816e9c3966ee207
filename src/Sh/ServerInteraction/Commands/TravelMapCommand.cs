/*
 * Requests the travel map and PvP point details and applies the replies. Process checks that both
 * Main and Game exist, then seeds the location's invasions from the reply, then initializes the
 * travel map. Last, it raises OnTravelMapDataInitialized for listeners. Invasion updates go to the
 * location's invasion list, and PvP point info goes to the travel map.
 */
using Sh.Utils.Log;
using System;

namespace Sh.ServerInteraction.Commands
{
public static class TravelMapCommand
{
	/// <summary>
	/// A static event, so subscribers stay attached across locations until they unsubscribe.
	/// </summary>
	public static event Action OnTravelMapDataInitialized;

	public static void GetTravelMap()
	{
		GameRequest req = new EmptyGameRequest(BaseRequest.Types.Type.GET_TRAVEL_MAP);

		ServerConnector.Instance.Send(req);
	}

	public static void Process(BaseResponse response)
	{
		// Without either instance the reply is logged and dropped, not kept for later.
		if (Main.Instance == null || Game.Instance == null)
		{
			Logger.Warning("TravelMapCommand.Process no game or main");
			return;
		}
		TravelMapResponse newResponse = response.GetExtension(TravelMapResponse.Cmd);

		Game.Instance.Location.Invasions.Init(newResponse.AvailableInvasionsList);

		Main.Instance.TravelMap.Init(newResponse);

		// Raised only after both the invasions and the travel map are initialized.
		if (OnTravelMapDataInitialized != null)
			OnTravelMapDataInitialized();
	}

	public static void ProcessInvasion(BaseResponse response)
	{
		// Invasion updates are ignored unless the current location is the player's own normal one.
		if (!Game.IsOurNormalLocation())
			return;

		var resp = response.GetExtension(InvasionResponse.Cmd);
		Game.Instance.Location.Invasions.SetInvasion(resp);
	}

	public static void SendOpponentInfoRequest(int pvpPointId)
	{
		GameRequest req = new ExtendedGameRequest<TravelPointRequest>(BaseRequest.Types.Type.GET_PVP_POINT_INFO,
			TravelPointRequest.Cmd, new TravelPointRequest(pvpPointId));
		ServerConnector.Instance.Send(req);
	}

	public static void PvpPointInfoProcess(BaseResponse data)
	{
		PvpPointInfoResponse response = data.GetExtension(PvpPointInfoResponse.Cmd);
		Main.Instance.TravelMap.PvpPointInfoProcess(response);
	}

	public static void SendChangePvpOpponent(int pointId)
	{
		// Reuses TravelPointRequest, so a change request carries only the point id.
		var req = new ExtendedGameRequest<TravelPointRequest>(BaseRequest.Types.Type.CHANGE_PVP_OPPONENT,
			TravelPointRequest.Cmd, new TravelPointRequest(pointId));
		ServerConnector.Instance.Send(req);
	}
}
}
