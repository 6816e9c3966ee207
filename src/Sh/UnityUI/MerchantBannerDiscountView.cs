/*
 * Price overlay for a merchant banner: a discount caption, the current price and the old price.
 * Each price is shown as the icon and amount of the first resource in its collection. The current
 * price label is coloured by whether the location owner can afford the whole collection.
 */
using System.Collections.Generic;
using System.Linq;
using Sh.ClientCore.Utility;
using Sh.Settings;
using Sh.UI;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
	public class MerchantBannerDiscountView : MonoBehaviour
	{
		[SerializeField]
		private Text _discountLabel;

		[SerializeField]
		private Image _priceImage;

		[SerializeField]
		private Text _priceLabel;

		[SerializeField]
		private Image _oldPriceImage;

		[SerializeField]
		private Text _oldPriceLabel;

		private static readonly Color EnoughResourcesColor = UIUtils.HexToColor("#FEFEFEFF");

		private static readonly Color NotEnoughResourcesColor = UIUtils.HexToColor("#FE6519FF");

		public void SetDiscount(string text)
		{
			_discountLabel.text = text;
		}

		public void SetPrice(ResourcesCollection resources)
		{
			// First() needs a non-empty collection. Only this first resource is displayed, but the
			// affordability check covers the whole collection.
			KeyValuePair<ResourceType, int> keyValuePair = resources.First();
			_priceImage.sprite = Main.Instance.SpriteStorages.ResourceIcons.GetGameResourceSprite(keyValuePair.Key);
			_priceLabel.text = StringUtils.FormatInt(keyValuePair.Value);
			bool hasEnoughResources = Game.Instance.Location.LocationOwnerResources.HasEnoughResources(resources);
			_priceLabel.color = (hasEnoughResources ? EnoughResourcesColor : NotEnoughResourcesColor);
		}

		public void SetOldPrice(ResourcesCollection resources)
		{
			KeyValuePair<ResourceType, int> keyValuePair = resources.First();
			_oldPriceImage.sprite = Main.Instance.SpriteStorages.ResourceIcons.GetGameResourceSprite(keyValuePair.Key);
			_oldPriceLabel.text = StringUtils.FormatInt(keyValuePair.Value);
		}
	}
}
