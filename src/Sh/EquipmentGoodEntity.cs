/*
 * Ties a shop good to its equipment extension and reports it as equipment content, leaving
 * everything else to the generic base entity.
 */
namespace Sh
{
    using Settings;

    /// <summary>
    /// Shop good that sells an equipment item.
    /// </summary>
    public class EquipmentGoodEntity : BaseShopGoodEntity<EquipmentGood, EquipmentGoodEntity>
    {
        protected override EquipmentGood GetExtension(ShopGood shopGood)
        {
            // Reads the equipment data stored as an extension of the good.
            return shopGood.GetExtension(EquipmentGood.Ext);
        }

        public override ShopGoodContentType GetShopGoodType()
        {
            return ShopGoodContentType.Equipment;
        }
    }
}
