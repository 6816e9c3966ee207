namespace Sh.ServerInteraction
{
	/// <summary>
	/// Tells the server that the client has handled a notification, so it is not sent again.
	/// </summary>
	public static class NotificationCommand
	{
		public static void Apply(int notificationId)
		{
			var req = new ExtendedGameRequest<ApplyNotificationRequest>(BaseRequest.Types.Type.APPLY_NOTIFICATION, ApplyNotificationRequest.Cmd,
				new ApplyNotificationRequest(notificationId));

			ServerConnector.Instance.Send(req);
		}
	}
}
