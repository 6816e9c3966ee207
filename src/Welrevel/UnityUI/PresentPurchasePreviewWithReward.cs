/*
 * Carousel item for a purchasable present, shown as a reward slot with a real-money price. The
 * slot comes from a factory, which must be supplied through SetRewardViewFactory before Init, or
 * no slot is created. Clear hands the slot back to the release callback. The price panel is hidden
 * for presents the session marks as reserved.
 */
using Sh;
using Sh.UnityUI;
using System;
using Sh.Settings;
using Sh.UnityUI.GuiSystem;
using Sh.UnityUI.Portal;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Welrevel.UnityUI
{
	public class PresentPurchasePreviewWithReward : CarouselItem<IPresentData>, IPresentPurchasePreview
	{
		[SerializeField] private RectTransform _rewardHolder;
		[SerializeField] private Button _button;
		[SerializeField] private PortalShopGoodPriceView _priceView;
		[SerializeField] private GameObject _pricePanel;

		public override IPresentData Data { get; protected set; }

		private RectTransform _rectTransform;

		public RectTransform rectTransform
		{
			get { return _rectTransform ?? (_rectTransform = GetComponent<RectTransform>()); }
		}

		private Func<Reward, BaseRewardSlot> _rewardViewFactory;
		private Action<BaseRewardSlot> _releaseRewardView;

		private BaseRewardSlot _currentRewardView;

		protected void Start()
		{
			gameObject.AddComponent<ScrollScaler>();
		}

		private bool IsCenterItem()
		{
			// An item whose horizontal scale is above 0.95 counts as the centre item; for example,
			// 1.0 qualifies and 0.8 does not.
			return rectTransform.localScale.x > 0.95f;
		}

		public void SetRewardViewFactory(Func<Reward, BaseRewardSlot> rewardViewFactory, Action<BaseRewardSlot> releaseRewardView)
		{
			_rewardViewFactory = rewardViewFactory;
			_releaseRewardView = releaseRewardView;
		}

		public override void Init(IPresentData data)
		{
			Data = data;

			var reward = data.GetReward();
			if (reward != null && _rewardViewFactory != null)
			{
				var view = _rewardViewFactory(reward);
				view.transform.SetParent(_rewardHolder, false);
				// Clicks on the reward slot are forwarded to this item's button listeners, and
				// IsCenterItem is handed to the slot as well.
				view.SetAdditionalClickHandler(_ => _button.onClick.Invoke(), IsCenterItem);
				_currentRewardView = view;
			}
			
			var price = data.GetRealPurchasePrice();
			if (price != null)
			{
				_priceView.SetPrice(price, null);
			}

			_pricePanel.SetActive(!Main.Instance.Session.Presents.IsReservedPresent(data));
		}

		public override void Clear()
		{
			if (_currentRewardView != null && _releaseRewardView != null)
			{
				_releaseRewardView(_currentRewardView);
				_currentRewardView = null;
			}
		}

		public void SetClickHandler(UnityAction clickHandler)
		{
			// Replaces any earlier runtime listener rather than adding to it.
			_button.onClick.RemoveAllListeners();
			_button.onClick.AddListener(clickHandler);
		}
	}
}
