/*
 * Queues a SET_CHARACTER_NAME request, stamped with the current server time, on the shared
 * connector; it goes out with the connector's next flush.
 */
using Sh.Utils;

namespace Sh.ServerInteraction
{
	public static class SetCharacterNameCommand
	{
		public static void Send(string newName)
		{
			ServerConnector.Instance.Send(new ExtendedGameRequest<SetCharacterNameRequest>(BaseRequest.Types.Type.SET_CHARACTER_NAME, GameTime.ServerTime, SetCharacterNameRequest.Cmd, new SetCharacterNameRequest(newName)));
		}
	}
}
