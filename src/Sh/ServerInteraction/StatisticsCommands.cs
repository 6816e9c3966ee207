/*
 * Sends client statistics events, each as a CLIENT_STATISTICS request. The customization variant
 * sets the type CUSTOMIZE_ITEM_CLICKED.
 */
using Sh.Settings;

namespace Sh.ServerInteraction
{
	public static class StatisticsCommands
	{
		public static void SendCommonStatistics(ClientStatisticsType type)
		{
			GameRequest req = new ExtendedGameRequest<ClientStatisticsRequest>(BaseRequest.Types.Type.CLIENT_STATISTICS, ClientStatisticsRequest.Cmd,
				new ClientStatisticsRequest(type));
			ServerConnector.Instance.Send(req);
		}

		public static void SendCustomizationItemSelected(Settings.CustomizeCastleType categoryId, int itemId)
		{
			ClientStatisticsRequest request = new ClientStatisticsRequest(ClientStatisticsType.CUSTOMIZE_ITEM_CLICKED);
			// The category and item id go as an extension on the inner statistics request, not on
			// the outer game request.
			request.SetExtension(CustomizeOpensStatisticsRequest.Ext, new CustomizeOpensStatisticsRequest(categoryId, itemId));

			GameRequest req = new ExtendedGameRequest<ClientStatisticsRequest>(BaseRequest.Types.Type.CLIENT_STATISTICS, ClientStatisticsRequest.Cmd, request);
			ServerConnector.Instance.Send(req);
		}
	}
}
