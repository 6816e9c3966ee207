/*
 * Binds shop goods that carry the AnimalGood extension to the shared shop-good base, and reports
 * their content type as Animal.
 */
namespace Sh
{
    using Settings;

    /// <summary>
    /// Shop good that sells an animal.
    /// </summary>
    public class AnimalGoodEntity : BaseShopGoodEntity<AnimalGood, AnimalGoodEntity>
    {
        protected override AnimalGood GetExtension(ShopGood shopGood)
        {
            return shopGood.GetExtension(AnimalGood.Ext);
        }

        public override ShopGoodContentType GetShopGoodType()
        {
            return ShopGoodContentType.Animal;
        }
    }
}
