using Sh.ClientCore.Scripts.Shop.ShopGoods;
using Sh.Collections;
using UnityEngine;

namespace Sh.UnityUI.Dialogs.Collections.ShopPage
{
	/// <summary>
	/// A good on the shop page of the collection dialog.
	/// </summary>
	public abstract class AbstractCollectionsShopGood : MonoBehaviour
	{
		public abstract void Init(RewardListGoodEntity shopGood, ICollectionSetManager manager);
	}
}
