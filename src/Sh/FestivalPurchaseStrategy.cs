/*
 * Sends a festival shop purchase as a buy-shop-good request marked with the festival request type.
 */
namespace Sh
{
    /// <summary>
    /// Buys a good of one festival shop.
    /// </summary>
    public class FestivalPurchaseStrategy : IPurchaseStrategy
    {
        private readonly FestivalShop _shop;

        public FestivalPurchaseStrategy(FestivalShop shop)
        {
            _shop = shop;
        }

        public void SendPurchase(IShopGoodEntity shopGood)
        {
            // The request type alone marks the purchase as festival; the good is passed on as
            // given.
            ServerInteraction.ShopCommands.SendBuyShopGood(ServerInteraction.BaseRequest.Types.Type.BUY_FESTIVAL_SHOP_GOOD, shopGood);
        }
    }
}
