/*
 * Passes a server super-event reply to the session's super-event list. The test methods build
 * local replies that take the same path. Each test wraps a SuperEvent in a SuperEventResponse,
 * attaches it to a BaseResponse of type SUPER_EVENT_RESPONSE, and calls Process as if the server
 * had sent it, so no request goes out.
 */
namespace Sh.ClientCore.Scripts.ServerInteraction.Commands
{
public class SuperEventsCommand
{
	public static void Process(Sh.ServerInteraction.BaseResponse response)
	{
		var sep = response.GetExtension(Sh.ServerInteraction.SuperEventResponse.Cmd);
		Main.Instance.Session.SuperEvents.AddNewEvent(sep);
	}

	public static void SendTestTourneySeason()
	{
		var tourneysw = new Sh.ServerInteraction.TourneySeasonWinnerEvent(5);
		var sep = new Sh.ServerInteraction.SuperEvent(Sh.ServerInteraction.SuperEvent.Types.ESuperEventType.SEASON_WINNER, 1,
			Main.Instance.Session.Owner.AsCharacterWithClanProto());
		// Only the season-winner test attaches this extension; the portal test passes a bare
		// event.
		sep.SetExtension(Sh.ServerInteraction.TourneySeasonWinnerEvent.Ext, tourneysw);
		var sepr = new Sh.ServerInteraction.SuperEventResponse(sep);
		var br = new Sh.ServerInteraction.BaseResponse(Sh.ServerInteraction.BaseResponse.Types.Type.SUPER_EVENT_RESPONSE, 0, 0);
		br.SetExtension(Sh.ServerInteraction.SuperEventResponse.Cmd, sepr);
		// Calling Process directly means the fake reply reaches SuperEvents just as a server reply
		// would, without going through ServerConnector.
		SuperEventsCommand.Process(br);
	}
	
	public static void SendTestPortalSeason()
	{
		var sep = new Sh.ServerInteraction.SuperEvent(Sh.ServerInteraction.SuperEvent.Types.ESuperEventType.PORTAL_WINNER, 1,
			Main.Instance.Session.Owner.AsCharacterWithClanProto());
		var sepr = new Sh.ServerInteraction.SuperEventResponse(sep);
		var br = new Sh.ServerInteraction.BaseResponse(Sh.ServerInteraction.BaseResponse.Types.Type.SUPER_EVENT_RESPONSE, 0, 0);
		br.SetExtension(Sh.ServerInteraction.SuperEventResponse.Cmd, sepr);
		SuperEventsCommand.Process(br);
	}
}
}
