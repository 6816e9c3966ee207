/*
 * Binds one shop category to a carousel slot: Init keeps it as Data and hands it to the content,
 * which draws the title and goods.
 */
using Sh.Shop;
using UnityEngine;

namespace Sh.UnityUI.Portal
{
    /// <summary>
    /// A category of the portal shop in the categories carousel.
    /// </summary>
    public class PortalShopGoodCategoriesCarouselItem : CarouselItem<AdditionalShopCategoryWrapper>
    {
        [SerializeField] private PortalShopGoodsCategoryContent _content;

        public override AdditionalShopCategoryWrapper Data { get; protected set; }

        public override void Init(AdditionalShopCategoryWrapper data)
        {
            Data = data;
            _content.Init(data);
        }

        public override void Clear()
        {
            // Clear drops only Data; the goods already drawn stay.
            Data = null;
        }
    }
}
