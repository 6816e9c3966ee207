/*
 * Sends the push notification token and keeps the last one so Resend can repeat it; Resend does
 * nothing until a token has been sent.
 */
namespace Sh.ServerInteraction
{
public static class SetPushNotificationTokenCommand
{
	private static string lastToken;
	
	public static void Resend()
	{
		if (lastToken == null)
			return;
		
		Send(lastToken);
	}
	
	public static void Send(string token)
	{
		lastToken = token;
		GameRequest req = new ExtendedGameRequest<SetPushNotificationTokenRequest>(BaseRequest.Types.Type.SET_PUSH_NOTIFICATION_TOKEN, SetPushNotificationTokenRequest.Cmd,
			new SetPushNotificationTokenRequest(token));
		ServerConnector.Instance.Send(req);
	}
}
}
