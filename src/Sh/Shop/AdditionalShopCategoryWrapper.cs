/*
 * Wraps a named extra shop category and its goods. Goods come either from a factory called once
 * for each ShopGood with the same shop, or from entities that already exist. Callers can get every
 * good, those matching a predicate, or only the visible ones, and a category with no visible goods
 * counts as empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sh.Settings;

namespace Sh.Shop
{
	public class AdditionalShopCategoryWrapper
	{
		private readonly string _categoryName;

		private readonly List<IShopGoodEntity> _goods;

		public AdditionalShopCategoryWrapper(string categoryName, IList<ShopGood> shopGoodsData, IShop shop, Func<ShopGood, IShop, IShopGoodEntity> factoryMethod)
		{
			this._categoryName = categoryName;
			// The list is sized to the input count, since the factory adds exactly one entity for
			// each good.
			this._goods = new List<IShopGoodEntity>(shopGoodsData.Count);
			foreach (ShopGood current in shopGoodsData)
			{
				this._goods.Add(factoryMethod(current, shop));
			}
		}

		public AdditionalShopCategoryWrapper(string categoryName, IEnumerable<IShopGoodEntity> shopGoods)
		{
			this._categoryName = categoryName;
			// Copies the given sequence, so later changes to the source do not reach this
			// category.
			this._goods = new List<IShopGoodEntity>(shopGoods);
		}

		public string GetCategoryName()
		{
			return this._categoryName;
		}

		/// <summary>
		/// True for a category with no goods, and also when every good reports itself as not
		/// visible.
		/// </summary>
		public bool IsEmpty()
		{
			return this._goods.Count == 0 || this._goods.All((IShopGoodEntity element) => !element.IsVisibleGood());
		}

		public List<IShopGoodEntity> GetAllGoodsList()
		{
			// Returns the internal list itself, so changes made by the caller change this
			// category.
			return this._goods;
		}

		public List<IShopGoodEntity> GetGoodsList(Func<IShopGoodEntity, bool> predicate)
		{
			// FindAll returns a new list in the original order, and an empty one when nothing
			// matches.
			return this._goods.FindAll((IShopGoodEntity entry) => predicate(entry));
		}

		public List<IShopGoodEntity> GetVisibleGoodsList()
		{
			return this.GetGoodsList((IShopGoodEntity shopGood) => shopGood.IsVisibleGood());
		}
	}
}
