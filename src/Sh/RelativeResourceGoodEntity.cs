namespace Sh
{
    using Settings;

    /// <summary>
    /// Shop good whose resources are counted relative to the player's storage.
    /// </summary>
    public class RelativeResourceGoodEntity : BaseShopGoodEntity<RelativeResourceGood, RelativeResourceGoodEntity>
    {
        protected override RelativeResourceGood GetExtension(ShopGood shopGood)
        {
            return shopGood.GetExtension(RelativeResourceGood.Ext);
        }

        public override ShopGoodContentType GetShopGoodType()
        {
            return ShopGoodContentType.RelativeResource;
        }
    }
}
