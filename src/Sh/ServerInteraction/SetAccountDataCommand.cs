/*
 * Sends the account id, account type and nick to the server in one SET_ACCOUNT_DATA request; no
 * reply is handled here.
 */
using Sh.UI;
namespace Sh.ServerInteraction
{
public static class SetAccountDataCommand
{
	public static void Send(string account, AccountType accountType, string nick)
	{
		AccountData accountData = new AccountData(account, accountType, nick);
		GameRequest req = new ExtendedGameRequest<SetAccountDataRequest>(BaseRequest.Types.Type.SET_ACCOUNT_DATA, SetAccountDataRequest.Cmd,
			new SetAccountDataRequest(accountData));
		ServerConnector.Instance.Send(req);
	}
}
}
