using System.Collections.Generic;
using System.Linq;

namespace Sh.Shop
{
	/// <summary>
	/// The goods of a shop besides the normal one (portal, tourney, crusade), in named categories
	/// kept in the order they were given.
	/// </summary>
	public class AdditionalShopWrapper
	{
		private readonly List<AdditionalShopCategoryWrapper> _categories;

		public AdditionalShopWrapper(IEnumerable<AdditionalShopCategoryWrapper> categories)
		{
			this._categories = new List<AdditionalShopCategoryWrapper>(categories);
		}

		/// <summary>
		/// The goods of every category, category after category; a new list on each call.
		/// </summary>
		public List<IShopGoodEntity> GetAllShopGoods()
		{
			return this._categories.SelectMany(category => category.GetAllGoodsList()).ToList();
		}

		/// <summary>
		/// The categories with at least one visible good.
		/// </summary>
		public IList<AdditionalShopCategoryWrapper> GetNotEmptyCategoriesList()
		{
			return this._categories.Where(category => !category.IsEmpty()).ToList();
		}
	}
}
