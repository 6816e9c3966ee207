using System;

namespace Sh.ServerInteraction.Commands
{
/// <summary>
/// What the server told about the client's version: whether the store already has a newer one.
/// </summary>
public static class ClientVersionCommand
{
	/// <summary>
	/// False until the server reports a newer version in the store.
	/// </summary>
	public static bool IsUpdateInStoreAvailable { get; private set; }

	/// <summary>
	/// Asks the server about this version of the client (it needs no session); onChecked follows
	/// the answer.
	/// </summary>
	public static void SendGetClientVersionInfo(string version, Action onChecked, Action<string> onError)
	{
		var request = new ExtendedGameRequest<ClientVersionInfoRequest>(BaseRequest.Types.Type.GET_CLIENT_VERSION_INFO, ClientVersionInfoRequest.Cmd, new ClientVersionInfoRequest(version));
		request.SetAnyResponseCompleteDelegate(response =>
		{
			ClientVersionInfoResponse info = response.GetExtension(ClientVersionInfoResponse.Cmd);
			IsUpdateInStoreAvailable = info != null && info.UpdateInStoreAvailable;
			onChecked();
		}, onError);
		ServerConnector.Instance.Send(request);
	}
}
}
