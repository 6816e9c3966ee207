/*
 * Links an offer to a diamond shop item id and its total rewards. Shop code can then read the
 * diamond count, get the offer's price and start its purchase through the session's offers
 * manager.
 */
using Sh.Settings;

namespace Sh.Offers
{
	public class OfferShopDiamondModifier
	{
		private readonly IOffer _offer;
		private readonly int _diamondId;
		private readonly ResourcesCollection _totalRewards;

		public OfferShopDiamondModifier(IOffer offer, int diamondId, ResourcesCollection totalRewards)
		{
			_offer = offer;
			_diamondId = diamondId;
			_totalRewards = totalRewards;
		}

		public void Purchase()
		{
			Main.Instance.Session.Offers.PurchaseOffer(_offer);
		}

		public RealPurchase GetPurchase()
		{
			return _offer.GetPurchase();
		}

		public int GetDiamondId()
		{
			return _diamondId;
		}

		public int GetTotalDiamonds()
		{
			return _totalRewards[ResourceType.DIAMOND];
		}
	}
}
