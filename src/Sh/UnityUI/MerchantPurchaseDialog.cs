/*
 * Dialog for a festival merchant shop chosen by id. Init checks that the player is in their own
 * normal location and that the shop uses merchant visuals with merchant settings, and closes at
 * once otherwise. It then adds the merchant animation prefab, sets the title, gives the lazy
 * scroll its element factories, starts the countdown and subscribes to shop and diamond changes.
 * The scroll builds the banner and category views only when it needs them, and each built category
 * is kept so LateUpdate can refresh them all in one pass after a change. When the shop's end time
 * passes, the dialog closes with a leave message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sh.Settings;
using Sh.Shop;
using Sh.Utils.Log;
using Sh.Utils;
using Sh.UnityUI.GuiSystem;
using Sh.UnityUI.Portal;
using UnityEngine;
using UnityEngine.UI;
using Logger = Sh.Utils.Log.Logger;
using Object = UnityEngine.Object;

namespace Sh.UnityUI
{
	public class MerchantPurchaseDialog : BaseDialog
	{
		[SerializeField]
		private Text _titleLabel;

		[SerializeField]
		private LazyScrollRect _lazyScroll;

		[SerializeField]
		private PortalShopGoodsCategoryContent _categoryPrefab;

		[SerializeField]
		private MerchantBannerView _bannerPrefab;

		[SerializeField]
		private RectTransform _donkeyHolder;

		[SerializeField]
		private Timer _timeLeftTimer;

		private int _shopId;

		private readonly List<PortalShopGoodsCategoryContent> _categories = new List<PortalShopGoodsCategoryContent>();

		private bool _hasChanges;

		/// <summary>
		/// Looked up by _shopId on every access, so Init must set the id before anything reads this
		/// property.
		/// </summary>
		private IFestivalShop Shop
		{
			get
			{
				return Main.Instance.Session.ShopManager.GetOrCreateFestivalShop(_shopId);
			}
		}

		public void Init(int shopId)
		{
			_shopId = shopId;
			if (Game.IsNotOurNormalLocation())
			{
				Logger.Error("Show MerchantPurchaseDialog while Game.IsNotOurNormalLocation");
				Hide(true);
				return;
			}
			IFestivalShop shop = Shop;
			if (shop.VisualSettingsType != FestivalShopVisual.Types.Type.MERCHANT)
			{
				Logger.Error("Show MerchantPurchaseDialog while shop.VisualSettingsType != FestivalShopVisual.Types.Type.MERCHANT");
				Hide(true);
				return;
			}
			FestivalShopVisualMerchant festivalShopVisualMerchant = shop.VisualSettings.GetExtension(FestivalShopVisualMerchant.Ext);
			if (festivalShopVisualMerchant == null)
			{
				Logger.Error("Show MerchantPurchaseDialog while visual == null");
				Hide(true);
				return;
			}
			string prefabPath = MerchantPurchaseDialogPrefabHelper.GetPrefabPath(festivalShopVisualMerchant);
			GameObject gameObject = UnityEngine.Resources.Load<GameObject>(prefabPath);
			if (gameObject == null)
			{
				// A missing custom prefab is logged and replaced by the default prefab path.
				Logger.ErrorFormat("Donkey {0} does not exists, load default!", prefabPath);
				gameObject = UnityEngine.Resources.Load<GameObject>(MerchantPurchaseDialogPrefabHelper.DefaultPrefabPath);
			}
			// Whichever prefab was loaded is instantiated under the holder in local space.
			Instantiate(gameObject, _donkeyHolder, false);
			_titleLabel.text = Localization.Get(festivalShopVisualMerchant.TitleLid);
			_lazyScroll.SetFactoryMethods(GetFactoryMethods());
			shop.OnChanged.Add(OnMerchantStateChanged);
			// Seconds left are the shop end time minus the current server time; for example, an
			// end of 1000 and server time 940 start the timer at 60.
			_timeLeftTimer.Init(shop.GetEndTime() - GameTime.ServerTime, FormatTime);
			ShopManager.RefreshDiamonds += OnDiamondsChanged;
		}

		protected void Start()
		{
			_lazyScroll.ScrollToIndex(0);
		}

		protected void OnDestroy()
		{
			// Undoes both subscriptions made in Init.
			Shop.OnChanged.Remove(OnMerchantStateChanged);
			ShopManager.RefreshDiamonds -= OnDiamondsChanged;
		}

		protected void OnEnable()
		{
			// Forces a goods refresh on the first LateUpdate after each enable.
			_hasChanges = true;
		}

		private static string FormatTime(int seconds)
		{
			return DateUtils.FormatSeconds(seconds, 3);
		}

		private void OnMerchantStateChanged()
		{
			if (Game.IsNotOurNormalLocation())
			{
				Logger.Error("Call MerchantPurchaseDialog.OnMerchantStateChanged while Game.IsNotOurNormalLocation");
				Hide(true);
			}
			else if (Shop.GetEndTime() <= GameTime.ServerTime)
			{
				// The shop is over once server time reaches its end time, so the dialog closes
				// normally and tells the player the merchant has left.
				Hide();
				Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.Merchant.Leave"));
			}
		}

		private void OnDiamondsChanged()
		{
			_hasChanges = true;
		}

		protected void LateUpdate()
		{
			// The dirty flag merges any number of changes in one frame into a single refresh of
			// every category built so far.
			if (!_hasChanges)
			{
				return;
			}
			foreach (PortalShopGoodsCategoryContent category in _categories)
			{
				category.RefreshGoods();
			}
			_hasChanges = false;
		}

		private PortalShopGoodsCategoryContent CreateCategoryView(AdditionalShopCategoryWrapper data)
		{
			IFestivalShop shop = Shop;
			PortalShopGoodsCategoryContent portalShopGoodsCategoryContent = Object.Instantiate(_categoryPrefab);
			portalShopGoodsCategoryContent.Init(data);
			// Gives the category the shop's wait-for-update flag and its replaceable-good check.
			portalShopGoodsCategoryContent.WaitForUpdate(shop.IsWaitForUpdate, shop.ReplaceableGoods.IsReplaceableShopGood);
			// Tracked so LateUpdate can refresh it; categories the scroll has not built yet are
			// not in this list.
			_categories.Add(portalShopGoodsCategoryContent);
			return portalShopGoodsCategoryContent;
		}

		private MerchantBannerView CreateBannerView(IBannerData bannerData)
		{
			MerchantBannerView merchantBannerView = Object.Instantiate(_bannerPrefab);
			string discount = Localization.Get(bannerData.GetDiscountLid());
			// GetShopGood is non-null here because GetFactoryMethods adds the banner factory only
			// after checking it.
			merchantBannerView.SetShopGood(bannerData.GetShopGood(), discount, bannerData.GetOldPrice());
			foreach (Reward simpleReward in bannerData.GetSimpleRewards())
			{
				merchantBannerView.AddSimpleReward(simpleReward);
			}
			foreach (EquipmentTemplate equipmentReward in bannerData.GetEquipmentRewards())
			{
				merchantBannerView.AddEquipmentReward(equipmentReward);
			}
			merchantBannerView.SetDescription(Localization.Get(bannerData.GetDescriptionLid()));
			merchantBannerView.SetBackground(bannerData.GetBackgroundSpriteName());
			return merchantBannerView;
		}

		private IEnumerable<LazyScrollRect.InstantiateAndInitElement> GetFactoryMethods()
		{
			AdditionalShopWrapper shopWrapper = Shop.GetShopWrapper();
			if (shopWrapper == null)
			{
				// Without a shop wrapper the scroll gets no elements, not even the banner.
				return new List<LazyScrollRect.InstantiateAndInitElement>();
			}
			List<LazyScrollRect.InstantiateAndInitElement> list = new List<LazyScrollRect.InstantiateAndInitElement>();
			IBannerData bannerData = Shop.GetBanner();
			// The banner comes first and only when it has a good to show; categories follow in the
			// order GetNotEmptyCategoriesList returns them.
			if (bannerData != null && bannerData.GetShopGood() != null)
			{
				list.Add(delegate
				{
					return CreateBannerView(bannerData);
				});
			}
			list.AddRange(shopWrapper.GetNotEmptyCategoriesList().Select(delegate(AdditionalShopCategoryWrapper category)
			{
				// Each factory captures its own category, so a view is created only when the
				// scroll asks for that element.
				return new LazyScrollRect.InstantiateAndInitElement(() => CreateCategoryView(category));
			}));
			return list;
		}
	}
}
