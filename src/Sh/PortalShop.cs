/*
 * Portal shop whose goods come from portal data; a good is visible only when the travel map's
 * portal shows its group and the base rules also allow it, and both simple and auto-clicker
 * purchases use the portal strategy.
 */
namespace Sh
{
    using System.Collections.Generic;
    using Settings;

    public class PortalShop : BaseShop
    {
        public PortalShop()
        {
        }

        public override List<IShopGoodEntity> GetShopGoods()
        {
            return DataHelper.Portal.GetShop().GetAllShopGoods();
        }

        public override bool IsShopGoodVisibleByCustomLogic(IShopGoodEntity shopGood)
        {
            return Main.Instance.TravelMap.Portal.IsShopGroupVisible(shopGood.GetGroupId()) && base.IsShopGoodVisibleByCustomLogic(shopGood);
        }

        public override IPurchaseStrategy CreateSimpleStrategy()
        {
            return PortalPurchaseStrategy.Instance;
        }

        public override IPurchaseStrategy CreateAutoClickerStrategy()
        {
            return PortalPurchaseStrategy.Instance;
        }
    }
}
