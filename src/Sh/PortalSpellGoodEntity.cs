namespace Sh
{
    using Settings;

    /// <summary>
    /// Shop good of the portal that sells a spell.
    /// </summary>
    public class PortalSpellGoodEntity : BaseShopGoodEntity<PortalSpellGood, PortalSpellGoodEntity>
    {
        protected override PortalSpellGood GetExtension(ShopGood shopGood)
        {
            return shopGood.GetExtension(PortalSpellGood.Ext);
        }

        public override ShopGoodContentType GetShopGoodType()
        {
            return ShopGoodContentType.PortalSpell;
        }
    }
}
