/*
 * Shows an info card for a resource, filled from any IResourceInfoProvider, and serves as the
 * purchase, clan-distribution and custom-content dialog for it. Awake creates the buy button once.
 * Init fills the labels, icon, tint, scale and count, then hides the bottom block and the buy
 * button. A later call to ShowPurchaseButton, CreateDistributeClanRewardContent or
 * SetCustomContent reopens the bottom block in one mode, so these calls have to come after Init.
 * Share clicks go to the provider kept by Init.
 */
using Sh.ServerInteraction;
using Sh.Utils;
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
	public class RandomResourcesInfoDialog : BaseDialog, IPurchaseInfoDialog, IDistributeClanRewardInfoDialog, IDialogWithBottomContent
	{
		[SerializeField]
		private Text _resourcesNameLabel;

		[SerializeField]
		private Image _resourceImage;

		[SerializeField]
		private Text _resourcesValueLabel;

		[SerializeField]
		private Text _resourceDescriptionLabel;

		[SerializeField]
		private Image _backgroundImage;

		[SerializeField]
		private GameObject _bottomBlock;

		[SerializeField]
		private RectTransform _buyButtonHolder;

		[Header("Distribute clan reward")]
		[SerializeField]
		private GameObject _youGetDescriptionLabel;

		[SerializeField]
		private LayoutGroup _shortDescriptionLayout;

		[SerializeField]
		private DistributeClanRewardInfoContent _distributeClanRewardContentPrefab;

		[SerializeField]
		private RectTransform _distributeClanRewardTransform;

		[SerializeField]
		private Text _youGetLabel;

		[SerializeField]
		private GameObject _shareButton;

		private BuyShopGoodEntityButton _buyButton;

		private IResourceInfoProvider _info;

		protected void Awake()
		{
			// Created in Awake, so GetPurchaseButton returns it even before Init runs.
			_buyButton = Instantiate(Main.Instance.SpriteStorages.BuyButton, _buyButtonHolder, false);
		}

		public void Init(IResourceInfoProvider info)
		{
			_info = info;
			_resourcesNameLabel.text = info.GetLocalizedName();
			_resourceDescriptionLabel.text = info.GetLocalizedDescription();
			_resourceImage.sprite = info.GetIcon();
			_resourceImage.preserveAspect = true;
			if (info.IsChangeColorNeeded())
			{
				_backgroundImage.color = info.GetColor();
			}
			// The you-get label keeps its prefab text unless the provider asks for a replacement,
			// which is run through localization.
			if (info.NeedReplaceGetDescription())
			{
				_youGetLabel.text = Localization.Get(info.YouGetDescription());
			}
			float iconScale = info.GetIconScale();
			_resourceImage.transform.localScale = new Vector3(iconScale, iconScale, iconScale);
			string formattedCount = info.GetFormattedCount();
			// Without a valuable count, the value label and the you-get label are turned off.
			// Nothing in this class turns them back on, so a reused dialog keeps them hidden.
			if (info.HasValuableCount())
			{
				_resourcesValueLabel.text = formattedCount;
			}
			else
			{
				_resourcesValueLabel.gameObject.SetActive(false);
				_youGetLabel.gameObject.SetActive(false);
			}
			_bottomBlock.SetActive(false);
			_buyButtonHolder.gameObject.SetActive(false);
			_shareButton.SetActive(info.HasShareButton());
		}

		public void ShowPurchaseButton()
		{
			_buyButtonHolder.gameObject.SetActive(true);
			_bottomBlock.SetActive(true);
		}

		public BuyShopGoodEntityButton GetPurchaseButton()
		{
			return _buyButton;
		}

		public void HideOnPurchase()
		{
			Hide(true);
		}

		public DistributeClanRewardInfoContent CreateDistributeClanRewardContent()
		{
			_bottomBlock.SetActive(true);
			_distributeClanRewardTransform.gameObject.SetActive(true);
			_youGetDescriptionLabel.SetActive(false);
			_shortDescriptionLayout.padding.top = 0;
			return Instantiate(_distributeClanRewardContentPrefab, _distributeClanRewardTransform, false);
		}

		public void HideAfterDistribute()
		{
			Hide(true);
		}

		public void OnShareClick()
		{
			_info.HandleShareClick();
		}

		public void SetCentered()
		{
			((RectTransform)base.transform).anchoredPosition = Vector2.zero;
		}

		public void SetCustomContent(Transform content)
		{
			// The content is parented into the bottom block while the buy and distribute areas are
			// hidden, so only the custom content shows there.
			content.SetParent(_bottomBlock.transform, false);
			_buyButtonHolder.transform.gameObject.SetActive(false);
			_distributeClanRewardTransform.gameObject.SetActive(false);
			_bottomBlock.SetActive(true);
			_youGetDescriptionLabel.SetActive(false);
		}

		public void RefreshCustomView()
		{
		}
	}
}
