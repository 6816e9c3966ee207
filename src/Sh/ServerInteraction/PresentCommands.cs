using System;

namespace Sh.ServerInteraction
{
	/// <summary>
	/// Sends a present to another player and removes a received one.
	/// </summary>
	public static class PresentCommands
	{
		/// <summary>
		/// onResult gets the server's answer; a reply without it or a failed request only logs.
		/// </summary>
		public static void SendPresent(IPresentData present, int recipientId, string description,
			ReceievedPresentEntry.Types.VisibilityState visibilityState, Action<SendPresentResultResponse> onResult)
		{
			var request = new ExtendedGameRequest<SendPresentRequest>(BaseRequest.Types.Type.SEND_PRESENT, SendPresentRequest.Cmd,
				new SendPresentRequest(present.GetId(), recipientId, visibilityState, description));
			request.SetAnswerDelegate(SendPresentResultResponse.Cmd, onResult, "PresentCommands.SendPresent");
			ServerConnector.Instance.Send(request);
		}

		public static void SendRemovePresent(IPresentData present)
		{
			ServerConnector.Instance.Send(new ExtendedGameRequest<RemovePresentRequest>(BaseRequest.Types.Type.REMOVE_PRESENT,
				RemovePresentRequest.Cmd, new RemovePresentRequest(present.GetEntryId())));
		}
	}
}
