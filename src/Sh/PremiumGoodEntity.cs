using Sh.Settings;

namespace Sh
{
    /// <summary>
    /// Shop good that sells a premium account; the account is the PremiumAccount of GetPremiumId.
    /// </summary>
    public class PremiumGoodEntity : BaseShopGoodEntity<PremiumGood, PremiumGoodEntity>
    {
        protected override PremiumGood GetExtension(ShopGood shopGood)
        {
            return shopGood.GetExtension(PremiumGood.Ext);
        }

        public override ShopGoodContentType GetShopGoodType()
        {
            return ShopGoodContentType.Premium;
        }

        public int GetPremiumId()
        {
            return ShopGoodExtension.PremiumId;
        }
    }
}
