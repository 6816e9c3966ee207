namespace Sh
{
    using System.Collections.Generic;

    /// <summary>
    /// Goods added to the shop during the session that the player has not bought yet: the shop
    /// sorts them first and marks them as new until they are bought or removed.
    /// </summary>
    public class NewShopGoods
    {
        private readonly HashSet<int> _newGoodIds = new HashSet<int>();

        public bool IsNewGood(IShopGoodEntity shopGood)
        {
            return shopGood != null && _newGoodIds.Contains(shopGood.GetId().AsInt());
        }

        public void Add(IShopGoodEntity shopGood)
        {
            _newGoodIds.Add(shopGood.GetId().AsInt());
        }

        public void Remove(IShopGoodEntity shopGood)
        {
            _newGoodIds.Remove(shopGood.GetId().AsInt());
        }

        /// <summary>
        /// A bought good is no longer new.
        /// </summary>
        public void Purchased(IShopGoodEntity shopGood)
        {
            Remove(shopGood);
        }
    }
}
