/*
 * Builds the premium variant of the chest content. It wraps a regular content layout for the
 * guaranteed and possible rewards and adds a separate scroll of premium-only rewards. Whether the
 * player's premium is active decides which panel, which button block and which scroll sizes are
 * used, so GetButtonBlock returns null until Init has run.
 */
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI {
	using System;
	using System.Collections.Generic;

	using Sh.Rewards;
	using UnityEngine;
	using UnityEngine.UI;

	[Serializable]
	public class ChestContentPremium {

		[SerializeField]
		private ChestContentRegular _chestContentRegular;


		[SerializeField]
		private GameObject _hasPremiumBlock;

		[SerializeField]
		private GameObject _hasNoPremiumBlock;

		[Header("Regular scroll")]
		[SerializeField]
		private RectTransform _regularScrollRectTransform;

		[Header("Premium scroll")]
		[SerializeField]
		private GameObject _premiumScrollContent;

		[SerializeField]
		private ScrollRect _premiumScroll;

		[SerializeField]
		private RectTransform _premiumScrollRectTransform;

		[Header("Buttons")]
		[SerializeField]
		private GameObject _middleButtonsBlock;

		[SerializeField]
		private ChestContentButtonBlock _chestContentButtonBlockMiddle;

		[SerializeField]
		private GameObject _bottomButtonsBlock;

		[SerializeField]
		private ChestContentButtonBlock _chestContentButtonBlockBottom;

		private ChestContentButtonBlock _buttonBlock;

		public ChestContentButtonBlock GetButtonBlock() {
			return _buttonBlock;
		}

		public void SetChestNameAndIcon(Settings.Chest chest) {
			_chestContentRegular.SetChestNameAndIcon(chest.GetIcon(), Localization.Get(chest.Name));
		}

		public void Init(List<BaseChestReward> definitelyRewards, List<BaseChestReward> probablyRewards, List<BaseChestReward> premiumRewards) {
			_chestContentRegular.Init(definitelyRewards, probablyRewards);

			// With premium active the buttons sit in the bottom block, otherwise in the middle
			// block, and the other block is hidden.
			var hasPremium = Main.Instance.Session.PremiumState.IsPremiumActive();
			_hasPremiumBlock.SetActive(hasPremium);
			_hasNoPremiumBlock.SetActive(!hasPremium);

			_middleButtonsBlock.SetActive(!hasPremium);
			_bottomButtonsBlock.SetActive(hasPremium);
			if (hasPremium) {
				_buttonBlock = _chestContentButtonBlockBottom;
			} else {
				_buttonBlock = _chestContentButtonBlockMiddle;
			}

			//sort rewards and create views
			premiumRewards.Sort(delegate(BaseChestReward rev1, BaseChestReward rev2) {
				// Sorted by descending weight and walked in order, so views come out highest
				// weight first, the same order the regular layouts get by popping a stack built
				// from an ascending list.
				int a = rev1.GetSortWeight();
				int b = rev2.GetSortWeight();
				return -a.CompareTo(b);//sort reversed to create correctly
			});
			foreach (var reward in premiumRewards) {
				GameObject rewardView = _chestContentRegular.CreateRewardView(reward, true);
				if (rewardView != null) {
					rewardView.transform.SetParent(_premiumScrollContent.transform, false);
				}
			}

			// With premium active the premium scroll is 230 high at y -48 and the regular scroll
			// is 400 high. Without it they are 276 high at y -211 and 380 high.
			_premiumScrollRectTransform.sizeDelta = hasPremium ? new Vector2(1286, 230) : new Vector2(1286, 276);
			_premiumScrollRectTransform.anchoredPosition = hasPremium ? new Vector2(0, -48) : new Vector2(0, -211);

			_regularScrollRectTransform.sizeDelta = hasPremium ? new Vector2(727, 400) : new Vector2(727, 380);

			_premiumScroll.verticalNormalizedPosition = 1f;
		}

		public void HideButtons() {
			_chestContentButtonBlockBottom.HideButtons();
			_chestContentButtonBlockMiddle.HideButtons();
		}

		/// <summary>
		/// Returns the embedded regular layout's bottom button block, not either of the premium
		/// button blocks.
		/// </summary>
		public GameObject ButtonsBlock {
			get {
				return _chestContentRegular.ButtonsBlock;
			}
		}

		public void ShowChains() {
			_chestContentRegular.ShowChains();
		}
	}
}
