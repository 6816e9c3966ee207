using Sh.Shop;

namespace Sh.UnityUI.Portal
{
    /// <summary>
    /// The carousel of the portal shop's categories.
    /// </summary>
    public class PortalShopGoodCategoriesCarousel : BaseCarousel<AdditionalShopCategoryWrapper, PortalShopGoodCategoriesCarouselItem>
    {
    }
}
