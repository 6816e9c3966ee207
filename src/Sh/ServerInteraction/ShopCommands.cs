using Sh.ClientCore.Scripts.Shop.ShopGoods;

namespace Sh.ServerInteraction
{
    /// <summary>
    /// Tells the server of a good bought for resources; the request type names the shop that sold it.
    /// </summary>
    public static class ShopCommands
    {
        /// <summary>
        /// Once the server has sold it, a good of rewards gives them, a premium good its short premium; a refused
        /// purchase gives its price back.
        /// </summary>
        public static void SendBuyShopGood(BaseRequest.Types.Type type, IShopGoodEntity shopGood)
        {
            var request = new ExtendedGameRequest<BuyShopGoodRequest>(type, BuyShopGoodRequest.Cmd,
                new BuyShopGoodRequest(shopGood.GetId().AsInt()));
            request.SetAnyResponseCompleteDelegate(response =>
            {
                if (response.Type == BaseResponse.Types.Type.ERROR)
                {
                    GiveBackPrice(shopGood);
                }
                else if (shopGood is RewardListGoodEntity)
                {
                    RewardsManager.GiveWithoutCheck(((RewardListGoodEntity) shopGood).Rewards);
                }
                else if (shopGood is PremiumGoodEntity)
                {
                    Main.Instance.Session.PremiumState.AddPremium(((PremiumGoodEntity) shopGood).GetPremiumId(), ((PremiumGoodEntity) shopGood).GetSmallPremiumDuration());
                }
            }, error => GiveBackPrice(shopGood));
            ServerConnector.Instance.Send(request);
        }

        private static void GiveBackPrice(IShopGoodEntity shopGood)
        {
            ResourcesCollection price = shopGood.GetPrice();
            if (price != null && Game.LocationExists())
            {
                Game.Instance.Location.OurResources.DeltaResources(price);
            }
        }
    }
}
