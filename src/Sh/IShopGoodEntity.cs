using Sh.Settings;

namespace Sh
{
    /// <summary>
    /// A good the shops show and sell: a single ShopGood of the settings or a group of them.
    /// </summary>
    public interface IShopGoodEntity
    {
        ShopGoodId GetId();

        CategoryType GetCategory();

        /// <summary>
        /// True for the good's own category; a good of ALL_CATEGORIES is in every category.
        /// </summary>
        bool IsInCategory(CategoryType category);

        ShopGoodContentType GetShopGoodType();
    }
}
