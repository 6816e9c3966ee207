namespace Sh.Offers
{
	/// <summary>
	/// How an offer is bought for its real-money price.
	/// </summary>
	public interface IOfferPurchase
	{
		void Perform(RealPurchase price);
	}
}
