/*
 * Carousel item that shows one purchasable present with its icon, which loads asynchronously
 * behind a throbber, and its resource price. Init stores the data and starts the icon load when
 * the data has an icon name. It sets the price only when one is returned. Click handlers pile up
 * on the button through SetClickHandler until Clear removes them all, so a reused item needs Clear
 * before it gets a new handler.
 */
using Sh;
using Sh.UnityUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Sh.ResourceLoading.Icons;
using Welrevel.Settings;
using Welrevel.UnityUI;
using Sh.UnityUI.Portal;

namespace Welrevel
{
	public class PresentPurchasePreview : CarouselItem<IPresentData>, IPresentPurchasePreview
	{
		[SerializeField] private Image _iconImage;
		[SerializeField] private GameObject _throbber;
		[SerializeField] private Button _button;
		[SerializeField] private PortalShopGoodPriceView _priceView;

		public override IPresentData Data { get; protected set; }
		
		private RectTransform _rectTransform;
		public RectTransform rectTransform
		{
			get
			{
				// The RectTransform is looked up on first access and cached after that.
				return _rectTransform ?? (_rectTransform = GetComponent<RectTransform>());
			}
		}

		protected void Awake()
		{
			EnableThrobber();
		}

		protected void Start()
		{
			gameObject.AddComponent<ScrollScaler>();
		}

		public override void Init(IPresentData data)
		{
			Data = data;
			
			if (!string.IsNullOrEmpty(data.GetIconName()))
			{
				SetIcon(Data.GetIconName());
			}
			else
			{
				EnableThrobber();
			}

			var prices = data.GetResourcesPrice();
			if (prices != null)
			{
				_priceView.SetPrice(prices);
			}
		}

		public override void Clear()
		{
			_button.onClick.RemoveAllListeners();
		}

		public void SetClickHandler(UnityAction clickHandler)
		{
			_button.onClick.AddListener(clickHandler);
		}

		private void EnableThrobber()
		{
			_iconImage.enabled = false;
			_throbber.SetActive(true);
		}

		private void SetIcon(string iconName)
		{
			// The image stays hidden from the start of the load until the loader's completion
			// callback enables it again.
			EnableThrobber();
			RawIconLoader.Load(_iconImage, iconName, () =>
			{
                _iconImage.enabled = true;
				_iconImage.preserveAspect = true;
                _throbber.SetActive(false);
			});
		}
	}
}
