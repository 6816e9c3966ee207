namespace Sh
{
    using Settings;

    /// <summary>
    /// Shop good that sells one generated (rolled) equipment item.
    /// </summary>
    public class GeneratedEquipmentGoodEntity : BaseShopGoodEntity<GeneratedEquipmentGood, GeneratedEquipmentGoodEntity>
    {
        protected override GeneratedEquipmentGood GetExtension(ShopGood shopGood)
        {
            return shopGood.GetExtension(GeneratedEquipmentGood.Ext);
        }

        public override ShopGoodContentType GetShopGoodType()
        {
            return ShopGoodContentType.GeneratedEquipment;
        }
    }
}
