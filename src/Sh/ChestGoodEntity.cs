namespace Sh
{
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

        public override ShopGoodContentType GetShopGoodType()
        {
            return ShopGoodContentType.Chest;
        }
    }
}
