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

        /// <summary>
        /// How many of the good one purchase gives.
        /// </summary>
        int GetCount();

        bool CanBuy();

        /// <summary>
        /// True when the good gives resources of the type.
        /// </summary>
        bool ContainsResources(ResourceType resourceType);

        /// <summary>
        /// False for a good the shops must not show.
        /// </summary>
        bool IsVisibleGood();

        /// <summary>
        /// What one purchase costs in resources; null when the good has no such price.
        /// </summary>
        ResourcesCollection GetPrice();

        /// <summary>
        /// The good's real-money price; null for a good paid with resources.
        /// </summary>
        RealPurchase GetRealPurchase();

        /// <summary>
        /// The shop group the good is shown in (the portal shows or hides whole groups).
        /// </summary>
        int GetGroupId();

        /// <summary>
        /// Buys the good the way its type and shop sell it.
        /// </summary>
        void TryPurchase();
    }
}
