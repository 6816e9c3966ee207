using System;
using System.Collections.Generic;
using Sh.Settings;
using Sh.Shop;
using Sh.UnityUI.GuiSystem;
using Sh.UnityUI.Portal;
using UnityEngine;

namespace Sh.UnityUI
{
    /// <summary>
    /// The normal shop: a row for each of its categories that has goods, each good with its price,
    /// bought by a tap.
    /// </summary>
    public class ShopDialog : BaseDialog
    {
        [SerializeField] private RectTransform _categoriesContainer;
        [SerializeField] private PortalShopGoodsCategoryContent _categoryPrefab;

        private void Start()
        {
            NormalShop shop = ShopManager.GetShop<NormalShop>();
            foreach (CategoryType type in Enum.GetValues(typeof(CategoryType)))
            {
                IList<IShopGoodEntity> goods = type == CategoryType.ALL_CATEGORIES ? new IShopGoodEntity[0] : shop.GetSortedGoodsFromCategory(type);
                if (goods.Count > 0)
                {
                    PortalShopGoodsCategoryContent category = Instantiate(_categoryPrefab, _categoriesContainer, false);
                    category.Init(new AdditionalShopCategoryWrapper(type.ToString(), goods));
                }
            }
        }
    }
}
