using System;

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

		/// <summary>
		/// Tells the server which reward of the offer is bought; onResult (may be null) gets the answer, null on error.
		/// </summary>
		public static void SelectReward(int offerId, int rewardIndex, Action<BaseResponse> onResult)
		{
			var req = new ExtendedGameRequest<SelectOfferRewardRequest>(BaseRequest.Types.Type.SELECT_OFFER_REWARD, SelectOfferRewardRequest.Cmd,
				new SelectOfferRewardRequest(offerId, rewardIndex));
			if (onResult != null)
			{
				req.SetAnyResponseCompleteDelegate(onResult, error => onResult(null));
			}

			ServerConnector.Instance.Send(req);
		}
	}
}
