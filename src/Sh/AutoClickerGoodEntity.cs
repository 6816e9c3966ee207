/*
 * Links a shop good to its auto clicker data: GetExtension reads the AutoClickerGood extension
 * from the ShopGood, and GetShopGoodType always reports AutoClicker.
 */
namespace Sh
{
    using Settings;

    /// <summary>
    /// Shop good that sells an auto clicker.
    /// </summary>
    public class AutoClickerGoodEntity : BaseShopGoodEntity<AutoClickerGood, AutoClickerGoodEntity>
    {
        protected override AutoClickerGood GetExtension(ShopGood shopGood)
        {
            return shopGood.GetExtension(AutoClickerGood.Ext);
        }

        public override ShopGoodContentType GetShopGoodType()
        {
            return ShopGoodContentType.AutoClicker;
        }
    }
}
