/*
 * Sends the given OpenUDID string to the server in a single SET_OPEN_UDID request.
 */
namespace Sh.ServerInteraction
{
public static class SetOpenUdidCommand
{
	public static void Send(string openUdid)
	{
		GameRequest req = new ExtendedGameRequest<SetOpenUdidRequest>(BaseRequest.Types.Type.SET_OPEN_UDID, SetOpenUdidRequest.Cmd,
			new SetOpenUdidRequest(openUdid));
		ServerConnector.Instance.Send(req);
	}
}
}
