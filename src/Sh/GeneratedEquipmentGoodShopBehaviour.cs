/*
 * Blocks a second purchase of a generated equipment good within one session. Completed purchases
 * of that type are recorded, later purchase checks refuse recorded goods, and a new session clears
 * the record. All goods stay visible, and a newly recorded purchase raises the state-changed
 * event.
 */
namespace Sh
{
    using System.Collections.Generic;

    /// <summary>
    /// A generated equipment good is one rolled item, so it can be bought only once a session.
    /// </summary>
    public class GeneratedEquipmentGoodShopBehaviour : BaseShopBehaviour
    {
        /// <summary>
        /// Goods are matched through ShopGoodsComparator rather than by reference.
        /// </summary>
        private readonly HashSet<IShopGoodEntity> _bought = new HashSet<IShopGoodEntity>(ShopGoodsComparator.Instance);

        public GeneratedEquipmentGoodShopBehaviour(IShop shop, ShopEventsDispatcher.Mutable eventsDispatcher)
            : base(shop, eventsDispatcher)
        {
        }

        public override void OnRecreateSession()
        {
            _bought.Clear();
        }

        public override void UpdateGameTime()
        {
        }

        public override bool CanPerformPurchase(IShopGoodEntity shopGood)
        {
            return !_bought.Contains(shopGood);
        }

        public override void PurchaseCompleted(IShopGoodEntity shopGood)
        {
            // Other good types are ignored, and Add returns false on a repeat, so the event fires
            // once per good.
            if (shopGood.GetShopGoodType() == ShopGoodContentType.GeneratedEquipment && _bought.Add(shopGood))
            {
                EventsDispatcher.CallStateChanged();
            }
        }

        public override bool IsVisibleShopGood(IShopGoodEntity shopGood)
        {
            return true;
        }
    }
}
