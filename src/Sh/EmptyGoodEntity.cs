namespace Sh
{
    using Settings;

    /// <summary>
    /// Stands for a good of a type this client does not know: never shown, never bought, in no
    /// category. One instance serves them all.
    /// </summary>
    public class EmptyGoodEntity : IShopGoodEntity
    {
        public static readonly EmptyGoodEntity Instance = new EmptyGoodEntity();

        private EmptyGoodEntity()
        {
        }

        public ShopGoodId GetId()
        {
            return new ShopGoodId(0);
        }

        public CategoryType GetCategory()
        {
            return CategoryType.ECONOMY_CATEGORY;
        }

        public bool IsInCategory(CategoryType category)
        {
            return false;
        }

        public ShopGoodContentType GetShopGoodType()
        {
            return ShopGoodContentType.Unknown;
        }

        public int GetCount()
        {
            return 0;
        }

        public bool CanBuy()
        {
            return false;
        }

        public bool ContainsResources(ResourceType resourceType)
        {
            return false;
        }

        public bool IsVisibleGood()
        {
            return false;
        }

        public ResourcesCollection GetPrice()
        {
            return null;
        }

        public RealPurchase GetRealPurchase()
        {
            return null;
        }

        public int GetGroupId()
        {
            return 0;
        }

        /// <summary>
        /// Never bought.
        /// </summary>
        public void TryPurchase()
        {
        }
    }
}
