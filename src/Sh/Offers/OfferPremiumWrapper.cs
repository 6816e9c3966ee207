/*
 * Pairs an offer with the premium reward it grants, exposing that offer and the premium's
 * duration.
 */
using Sh.ServerInteraction;

namespace Sh.Offers
{
	public class OfferPremiumWrapper
	{
		private readonly IOffer _offer;
		private readonly PremiumReward _premium;

		public OfferPremiumWrapper(IOffer offer, PremiumReward premium)
		{
			_offer = offer;
			_premium = premium;
		}

		public int Duration
		{
			get { return _premium.Duration; }
		}

		public IOffer Offer
		{
			get { return _offer; }
		}
	}
}
