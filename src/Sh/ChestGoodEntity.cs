namespace Sh
{
    using System.Linq;
    using Checkers;
    using Settings;

    /// <summary>
    /// Shop good that sells a chest.
    /// </summary>
    public class ChestGoodEntity : BaseShopGoodEntity<ChestGood, ChestGoodEntity>
    {
        protected override ChestGood GetExtension(ShopGood shopGood)
        {
            return shopGood.GetExtension(ChestGood.Ext);
        }

        public Chest GetChest()
        {
            return DataHelper.GetChest(ShopGoodExtension.ChestId);
        }

        /// <summary>
        /// The animal that comes with the chest, or null for a chest good without one.
        /// </summary>
        public Welrevel.Settings.Animal GetAnimal()
        {
            return ShopGoodExtension.HasAnimalId ? DataHelper.Animals.GetById(ShopGoodExtension.AnimalId) : null;
        }

        /// <summary>
        /// Another chest may be bought from the open chest dialog while the good is on sale for resources.
        /// </summary>
        public bool IsBuyMoreButtonEnabled()
        {
            var price = GetPrice();
            return CanBuy() && GetRealPurchase() == null && price != null && price.Any();
        }

        public bool TryCompletePurchase()
        {
            return TryCompletePurchaseWithSimpleStrategy();
        }

        /// <summary>
        /// Buys one more for resources; false when the good may not be bought or its price is not on the location.
        /// The chest strategy only wraps the shop's simple one, so both purchases run the same way.
        /// </summary>
        public bool TryCompletePurchaseWithSimpleStrategy()
        {
            var shop = GetShop();
            if (!IsBuyMoreButtonEnabled() || (shop != null && !shop.CanPerformPurchase(this)))
            {
                return false;
            }

            if (!ComplexChecker.CheckAndShowDialog(CheckerCaseFactory.CreateForHasEnoughResources(GetPrice(), null), null))
            {
                return false;
            }

            TryPurchase();
            return true;
        }

        public override ShopGoodContentType GetShopGoodType()
        {
            return ShopGoodContentType.Chest;
        }
    }
}
