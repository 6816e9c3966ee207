/*
 * Sends the advertising id only when it or the current account differs from the last one sent. The
 * first call always sends. Later calls return early when no account is current, or when the
 * account type, identifier and advertising id all match the last send.
 */
using Sh.Utils.Log;

namespace Sh.ServerInteraction
{
public static class SetAdvertisingIdCommand
{
	private static Account _lastSentAccount;
	private static string _lastSentAdvertisingId;

	public static void SendIfNecessary(string advertisingId)
	{
		if (_lastSentAccount != null)
		{
			Account currentAccount = AccountsManager.Instance.CurrentAccount;

			if (currentAccount == null ||
				_lastSentAccount.Type == currentAccount.Type &&
				_lastSentAccount.Identifier == currentAccount.Identifier &&
				_lastSentAdvertisingId == advertisingId)
			{
				return;
			}
		}

		_lastSentAccount = AccountsManager.Instance.CurrentAccount;
		_lastSentAdvertisingId = advertisingId;

		GameRequest req = new ExtendedGameRequest<SetAdvertisingIdRequest>(
			BaseRequest.Types.Type.SET_ADVERTISING_ID,
			SetAdvertisingIdRequest.Cmd,
			new SetAdvertisingIdRequest(advertisingId));

		ServerConnector.Instance.Send(req);
	}
}
}
