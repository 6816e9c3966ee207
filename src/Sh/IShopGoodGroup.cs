using System.Collections.Generic;

namespace Sh
{
    /// <summary>
    /// Several shop goods shown as one entry of the shop (a ShopGoodView of the settings).
    /// </summary>
    public interface IShopGoodGroup
    {
        IList<IShopGoodEntity> GetShopGoods();
    }
}
