/*
 * Builds one shop category's list: Init sets the localized title and makes a view per visible
 * good. WaitForUpdate stores a flag and a predicate that RefreshWait applies to each view,
 * including views made later by RefreshGoods.
 */
using System;
using System.Collections.Generic;
using Sh.Shop;
using Sh.UI;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Portal
{
	/// <summary>
	/// One category of a shop list: its title and a view per visible good.
	/// </summary>
	public class PortalShopGoodsCategoryContent : MonoBehaviour
	{
		[SerializeField]
		private Text _titleLabel;

		[SerializeField]
		private RectTransform _goodsHolder;

		[SerializeField]
		private PortalShopGood _goodPrefab;

		private readonly List<PortalShopGood> _goods = new List<PortalShopGood>();

		private AdditionalShopCategoryWrapper _category;

		private bool _isWaitForUpdate;

		/// <summary>
		/// Null until WaitForUpdate runs; while null, RefreshWait marks no good as waiting.
		/// </summary>
		private Func<IShopGoodEntity, bool> _isReplaceable;

		public void Init(AdditionalShopCategoryWrapper category)
		{
			_category = category;
			_titleLabel.text = Localization.Get(category.GetCategoryName());
			RefreshGoods();
		}

		/// <summary>
		/// While the shop waits for its update, its replaceable goods cannot be bought.
		/// </summary>
		public void WaitForUpdate(bool isWaitForUpdate, Func<IShopGoodEntity, bool> isReplaceable)
		{
			_isWaitForUpdate = isWaitForUpdate;
			_isReplaceable = isReplaceable;
			foreach (PortalShopGood good in _goods)
			{
				RefreshWait(good);
			}
		}

		public void RefreshGoods()
		{
			// Old views are destroyed and the list cleared before rebuilding, so repeated calls
			// don't pile up views.
			UIUtils.DestroyChildren(_goodsHolder);
			_goods.Clear();
			foreach (IShopGoodEntity shopGood in _category.GetVisibleGoodsList())
			{
				PortalShopGood good = Instantiate(_goodPrefab, _goodsHolder, false);
				good.Init(shopGood);
				RefreshWait(good);
				_goods.Add(good);
			}
		}

		private void RefreshWait(PortalShopGood good)
		{
			// A false flag or a null predicate marks the good as not waiting without calling the
			// predicate.
			good.SetWaitForUpdate(_isWaitForUpdate && _isReplaceable != null && _isReplaceable(good.ShopGood));
		}
	}
}
