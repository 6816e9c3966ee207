namespace Sh.ClientCore.Scripts.Shop.ShopGoods
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Lookups and ordering of lists of shop goods; goods are the same good when their ids are.
    /// </summary>
    public static class ShopGoodsHelper
    {
        /// <summary>
        /// Orders the goods by category, then by id, so a shop shows them the same way each time.
        /// </summary>
        public static void SortGoods(List<IShopGoodEntity> goods)
        {
            var sorted = goods.OrderBy(good => good.GetCategory()).ThenBy(good => good.GetId().AsInt()).ToList();
            goods.Clear();
            goods.AddRange(sorted);
        }

        /// <summary>
        /// The good with the id; null when the list has none.
        /// </summary>
        public static IShopGoodEntity SelectById(this IEnumerable<IShopGoodEntity> goods, int id)
        {
            return goods.FirstOrDefault(good => good.GetId().AsInt() == id);
        }

        public static bool HasShopGood(this IEnumerable<IShopGoodEntity> goods, IShopGoodEntity shopGood)
        {
            var id = shopGood.GetId().AsInt();
            return goods.Any(good => good.GetId().AsInt() == id);
        }
    }
}
