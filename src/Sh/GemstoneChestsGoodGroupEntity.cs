namespace Sh
{
    using System.Collections.Generic;
    using System.Linq;
    using Settings;

    /// <summary>
    /// The gemstone chests a gemstone view shows together: the goods of the settings whose ids the
    /// view lists, in the view's order, made once as entities of the shop.
    /// </summary>
    public class GemstoneChestsGoodGroupEntity : IShopGoodGroup
    {
        private readonly List<IShopGoodEntity> _shopGoods;

        public GemstoneChestsGoodGroupEntity(GemstoneGoodView view, IList<ShopGood> allShopGoods, IShop shop)
        {
            _shopGoods = view.GoodIdsList
                .Select(id => allShopGoods.FirstOrDefault(good => good.Id == id))
                .Where(good => good != null)
                .Select(good => ShopGoodEntitiesFactory.CreateShopGoodEntity(good, shop))
                .ToList();
        }

        public IList<IShopGoodEntity> GetShopGoods()
        {
            return _shopGoods;
        }
    }
}
