/*
 * Shows info for a random unit shop good: its name, an asynchronously loaded icon, the potential
 * range and the description, plus a buy button created once in Awake. The icon loader is reused
 * from the game object or added on the first Init, and the image stays hidden until loading
 * finishes. The buy button is hidden while the good is locked for sale.
 */
using Sh.ResourceLoading.Icons;
using Sh.Settings;
using Sh.Utils;
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
	public class RandomUnitInfoDialog : BaseDialog, IPurchaseInfoDialog, IDialogWithBottomContent
	{
		[SerializeField]
		private Text _unitNameLabel;

		[SerializeField]
		private Image _unitImage;

		[SerializeField]
		private Text _potentialRangeLabel;

		[SerializeField]
		private Text _unitDescription;

		[SerializeField]
		private RectTransform _buyButtonHolder;

		private BuyShopGoodEntityButton _buyButton;

		protected void Awake()
		{
			_buyButton = Instantiate(Main.Instance.SpriteStorages.BuyButton, _buyButtonHolder, false);
		}

		public void Init(RandomRewardGoodEntity shopGoodEntity)
		{
			_unitNameLabel.text = shopGoodEntity.GetName();
			RawIconLoader rawIconLoader = GetComponent<RawIconLoader>();
			if (rawIconLoader == null)
			{
				rawIconLoader = base.gameObject.AddComponent<RawIconLoader>();
			}
			_unitImage.gameObject.SetActive(false);
			rawIconLoader.Load(_unitImage, delegate
			{
				_unitImage.preserveAspect = true;
				_unitImage.gameObject.SetActive(true);
			}, shopGoodEntity.GetIcon());
			// The good is viewed as a RandomUnitGood for its potential range. A range of 3 to 5
			// shows "3-5" and a range of 4 to 4 shows just "4", both inside the same colour tag.
			RandomUnitGood randomUnitGood = shopGoodEntity.As<RandomUnitGood>();
			IntRange potentialRange = randomUnitGood.GetPotentialRange();
			string text = ((potentialRange.Min != potentialRange.Max) ? $"<color=#FFFB33FF>{potentialRange.Min}-{potentialRange.Max}</color>" : $"<color=#FFFB33FF>{potentialRange.Max}</color>");
			_potentialRangeLabel.text = Localization.Get("LID.Random.Unit.Potential", text);
			_unitDescription.text = shopGoodEntity.GetDescription();
			_buyButton.gameObject.SetActive(!shopGoodEntity.LockedForSale());
		}

		public BuyShopGoodEntityButton GetPurchaseButton()
		{
			return _buyButton;
		}

		public void HideOnPurchase()
		{
			Hide(true);
		}

		public void SetCustomContent(Transform content)
		{
		}

		public void RefreshCustomView()
		{
		}
	}
}
