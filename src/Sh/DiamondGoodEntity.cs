/*
 * Sells a diamond pack as a shop good: it reads the pack id from the good's DiamondGood extension
 * and localizes the pack's name and description from the matching Diamond settings.
 */
using Sh.Settings;

namespace Sh
{
    /// <summary>
    /// Shop good that sells diamonds for real money; the pack is the Diamond of GetDiamondId.
    /// </summary>
    public class DiamondGoodEntity : BaseShopGoodEntity<DiamondGood, DiamondGoodEntity>
    {
        protected override DiamondGood GetExtension(ShopGood shopGood)
        {
            return shopGood.GetExtension(DiamondGood.Ext);
        }

        public override ShopGoodContentType GetShopGoodType()
        {
            return ShopGoodContentType.Diamond;
        }

        public int GetDiamondId()
        {
            return ShopGoodExtension.DiamondId;
        }

        public string GetLocalizedName()
        {
            // The pack is looked up by id on each call, and its Name serves as the localization
            // key.
            return Localization.Get(DataHelper.GetDiamond(GetDiamondId()).Name);
        }

        public string GetLocalizedDescription()
        {
            return Localization.Get(DataHelper.GetDiamond(GetDiamondId()).Description);
        }
    }
}
