/*
 * Builds the banner at the top of the merchant dialog. SetShopGood places a shop good view in its
 * holder with that view's own price and decorators hidden, stretches it over the holder, and
 * overlays a discount view with the discount text, the good's current price and the old price.
 * Reward slots are appended to one holder. The background loads asynchronously behind a throbber,
 * and a click on the banner is passed on to the shop good view.
 */
using Sh.ResourceLoading.Icons;
using Sh.Settings;
using Sh.UI;
using Sh.UnityUI.Dialogs.Components;
using Sh.UnityUI.Dialogs.Components.Rewards;
using Sh.UnityUI.Portal;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
	public class MerchantBannerView : MonoBehaviour
	{
		[SerializeField]
		private RectTransform _shopGoodViewHolder;

		[SerializeField]
		private PortalShopGood _shopGoodPrefab;

		[SerializeField]
		private RectTransform _rewardsHolder;

		[SerializeField]
		private Text _descriptionLabel;

		[SerializeField]
		private GameObject _throbber;

		[SerializeField]
		private Image _backgroundImage;

		[SerializeField]
		private MerchantBannerDiscountView _discountPrefab;

		private PortalShopGood _shopGoodView;

		public void SetShopGood(IShopGoodEntity shopGood, string discount, ResourcesCollection oldPrice)
		{
			// Each call adds another view, and _shopGoodView keeps only the newest one, which is
			// the view clicks go to.
			_shopGoodView = Object.Instantiate(_shopGoodPrefab, _shopGoodViewHolder, false);
			_shopGoodView.Init(shopGood);
			_shopGoodView.HidePrice();
			_shopGoodView.HideDecorators(false);
			UIUtils.SetAnchorsToFullRect(_shopGoodView.GetComponent<RectTransform>());
			MerchantBannerDiscountView merchantBannerDiscountView = Object.Instantiate(_discountPrefab, _shopGoodView.transform, false);
			merchantBannerDiscountView.SetDiscount(discount);
			merchantBannerDiscountView.SetPrice(shopGood.GetPrice());
			merchantBannerDiscountView.SetOldPrice(oldPrice);
		}

		public void AddSimpleReward(Reward reward)
		{
			BaseRewardSlot baseRewardSlot = RewardSlotGenerator.CreateReward(reward, SlotVisualOptions.GemstoneChests);
			baseRewardSlot.transform.SetParent(_rewardsHolder, false);
		}

		public void AddEquipmentReward(EquipmentTemplate template)
		{
			BaseRewardSlot baseRewardSlot = RewardSlotGenerator.CreateEquipmentTemplate(template, SlotVisualOptions.GemstoneChests);
			baseRewardSlot.transform.SetParent(_rewardsHolder, false);
		}

		public void SetDescription(string text)
		{
			_descriptionLabel.text = text;
		}

		public void SetBackground(string spriteName)
		{
			// The throbber stays on until the load callback hides it and shows the background at
			// its native size.
			_throbber.SetActive(true);
			RawIconLoader.Load(_backgroundImage, spriteName, delegate
			{
				_throbber.SetActive(false);
				_backgroundImage.gameObject.SetActive(true);
				_backgroundImage.SetNativeSize();
			});
		}

		public void OnBannerClicked()
		{
			// Does nothing until SetShopGood has run.
			if (_shopGoodView != null)
			{
				_shopGoodView.OnClick();
			}
		}
	}
}
