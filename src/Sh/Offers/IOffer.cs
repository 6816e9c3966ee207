using JetBrains.Annotations;
using Sh.News;
using Sh.ServerInteraction;

namespace Sh.Offers
{
	/// <summary>
	/// An offer the server activated for the player: bought for real money, then applied on the
	/// location and reported in the news.
	/// </summary>
	public interface IOffer : IOfferPageContent
	{
		int GetId();

		[CanBeNull]
		IShopGoodEntity GetFakeShopGood();

		bool CanAutoShowInDialog();

		void Purchase();

		RealPurchase GetPurchase();

		bool ShouldAutoApply();

		void Apply();

		[CanBeNull]
		INewsMessage GetNewsMessage(Notification notification, bool offerWasApplied);

		[CanBeNull]
		OfferShopDiamondModifier GetShopDiamondModifier(int diamondId);
	}
}
