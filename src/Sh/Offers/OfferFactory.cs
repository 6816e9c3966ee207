using JetBrains.Annotations;
using Sh.Offers.Logic;
using Sh.ServerInteraction;

namespace Sh.Offers
{
	/// <summary>
	/// Makes the session's offers from the states the server sends.
	/// </summary>
	public class OfferFactory
	{
		/// <summary>
		/// Null for a state without an offer id.
		/// </summary>
		[CanBeNull]
		public IOffer Create(OfferState state)
		{
			if (state == null || state.OfferId == 0)
			{
				return null;
			}

			var offer = new Offer(state, OfferRewardsLogic.Instance, DefaultOfferPurchase.Instance);
			OfferRewardsLogic.Instance.OnOfferCreated(offer);
			return offer;
		}
	}
}
