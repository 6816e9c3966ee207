/*
 * Lazily creates one shared instance that performs an offer purchase by wrapping the price and
 * passing it to MRGSWrapper.Buy.
 */
using Sh.UI.Shop;

namespace Sh.Offers
{
	public class DefaultOfferPurchase : IOfferPurchase
	{
		private static DefaultOfferPurchase _instance;

		private DefaultOfferPurchase()
		{
		}

		public static DefaultOfferPurchase Instance
		{
			get { return _instance ?? (_instance = new DefaultOfferPurchase()); }
		}

		public void Perform(RealPurchase price)
		{
			MRGSWrapper.Buy(new BuyableOfferWrapper(price));
		}
	}
}
