/*
 * A shop good whose content is craft pieces. It supplies the base entity with the craft piece
 * extension of a shop good and reports the CraftPiece content type.
 */
namespace Sh
{
    using Settings;

    /// <summary>
    /// Shop good that sells craft pieces.
    /// </summary>
    public class CraftPieceGoodEntity : BaseShopGoodEntity<CraftPieceGood, CraftPieceGoodEntity>
    {
        protected override CraftPieceGood GetExtension(ShopGood shopGood)
        {
            // Reads the craft piece data stored as an extension of the general shop good.
            return shopGood.GetExtension(CraftPieceGood.Ext);
        }

        public override ShopGoodContentType GetShopGoodType()
        {
            return ShopGoodContentType.CraftPiece;
        }
    }
}
