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

        /// <summary>
        /// Called when the set of new goods changes; callers may lock it to merge several changes.
        /// </summary>
        public readonly LockableVoidEvent ChangedEvent = new LockableVoidEvent();

        public bool IsNewGood(IShopGoodEntity shopGood)
        {
            return shopGood != null && _newGoodIds.Contains(shopGood.GetId().AsInt());
        }

        public void Add(IShopGoodEntity shopGood)
        {
            if (_newGoodIds.Add(shopGood.GetId().AsInt()))
            {
                ChangedEvent.Call();
            }
        }

        public void Remove(IShopGoodEntity shopGood)
        {
            if (_newGoodIds.Remove(shopGood.GetId().AsInt()))
            {
                ChangedEvent.Call();
            }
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
