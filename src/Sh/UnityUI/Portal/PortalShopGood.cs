using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Portal
{
	/// <summary>
	/// One good in a shop list: its count and price; a click buys it. A good waiting for the shop's update shows a throbber.
	/// </summary>
	public class PortalShopGood : MonoBehaviour
	{
		[SerializeField]
		private Text _countLabel;

		[SerializeField]
		private PortalShopGoodPriceView _priceView;

		[SerializeField]
		private GameObject[] _decorators;

		[SerializeField]
		private GameObject _background;

		[SerializeField]
		private GameObject _waitThrobber;

		private IShopGoodEntity _shopGood;

		public IShopGoodEntity ShopGood
		{
			get { return _shopGood; }
		}

		public void Init(IShopGoodEntity shopGood)
		{
			_shopGood = shopGood;
			_countLabel.text = shopGood.GetCount() > 1 ? "x" + shopGood.GetCount() : string.Empty;
			ResourcesCollection price = shopGood.GetPrice();
			RealPurchase realPurchase = shopGood.GetRealPurchase();
			if (realPurchase != null)
			{
				_priceView.SetPrice(realPurchase, null);
			}
			else if (price != null && price.Count > 0)
			{
				_priceView.SetPrice(price);
			}
			else
			{
				_priceView.SetText(Localization.Get(shopGood.GetShopGoodType() == ShopGoodContentType.AdsChest ? "LID.Shop.Price.WatchAd" : "LID.Shop.Price.Free"));
			}
		}

		public void HidePrice()
		{
			_priceView.gameObject.SetActive(false);
		}

		public void HideDecorators(bool hideBackground)
		{
			foreach (GameObject decorator in _decorators)
			{
				decorator.SetActive(false);
			}
			_background.SetActive(!hideBackground);
		}

		public void SetWaitForUpdate(bool wait)
		{
			_waitThrobber.SetActive(wait);
		}

		/// <summary>
		/// A good waiting for the shop's update cannot be bought.
		/// </summary>
		public void OnClick()
		{
			if (_shopGood == null || _waitThrobber.activeSelf)
			{
				return;
			}
			_shopGood.TryPurchase();
		}
	}
}
