/*
 * Sends a request that sets the name of the unit with the given id; no reply is handled here.
 */
using Sh.UI;

namespace Sh.ServerInteraction
{
	public static class UnitNameCommand
	{
		public static void Send(int unitId, string unitName)
		{
			GameRequest req = new ExtendedGameRequest<SetUnitNameRequest>(BaseRequest.Types.Type.SET_UNIT_NAME, SetUnitNameRequest.Cmd,
				new SetUnitNameRequest(unitId, unitName));
			ServerConnector.Instance.Send(req);
		}
	}
}
