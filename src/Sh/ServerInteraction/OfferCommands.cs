namespace Sh.ServerInteraction
{
	/// <summary>
	/// The offers' requests to the server.
	/// </summary>
	public static class OfferCommands
	{
		public static void CompleteOffer(int offerId)
		{
			var req = new ExtendedGameRequest<CompleteOfferRequest>(BaseRequest.Types.Type.COMPLETE_OFFER, CompleteOfferRequest.Cmd,
				new CompleteOfferRequest(offerId));

			ServerConnector.Instance.Send(req);
		}
	}
}
