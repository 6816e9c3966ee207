namespace Sh
{
    using Settings;

    /// <summary>
    /// Shop good that gives a reward rolled on purchase.
    /// </summary>
    public class RandomRewardGoodEntity : BaseShopGoodEntity<RandomRewardGood, RandomRewardGoodEntity>
    {
        protected override RandomRewardGood GetExtension(ShopGood shopGood)
        {
            return shopGood.GetExtension(RandomRewardGood.Ext);
        }

        public override ShopGoodContentType GetShopGoodType()
        {
            return ShopGoodContentType.RandomReward;
        }

        public string GetName()
        {
            return Localization.Get(ShopGoodExtension.Name);
        }

        public string GetDescription()
        {
            return Localization.Get(ShopGoodExtension.Description);
        }

        public string GetIcon()
        {
            return ShopGoodExtension.Icon;
        }

        /// <summary>
        /// The rarity the good is shown with; null for a good shown without one.
        /// </summary>
        public Rarity? GetFakeRarity()
        {
            return ShopGoodExtension.HasFakeRarity ? ShopGoodExtension.FakeRarity : (Rarity?)null;
        }

        /// <summary>
        /// A good of a shop closed for sale is shown but cannot be bought.
        /// </summary>
        public bool LockedForSale()
        {
            return GetShop() != null && GetShop().LockedForSale();
        }

        /// <summary>
        /// The good read as one kind of random reward (RandomResourcesGood, RandomUnitGood).
        /// </summary>
        public T As<T>() where T : class
        {
            return (T)System.Activator.CreateInstance(typeof(T), ShopGoodExtension);
        }
    }
}
