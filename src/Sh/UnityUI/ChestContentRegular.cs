/*
 * Lays out a chest's guaranteed and possible rewards in two blocks, using the row and column
 * counts from the base class's CalculateCounts. Each block has a vertical list for row-style
 * rewards and a grid for the rest. The class also owns the bottom button block and an optional
 * slot for extra middle content.
 */
namespace Sh.UnityUI {
	using System;
	using System.Collections.Generic;

	using Sh.Rewards;

	using UnityEngine;
	using UnityEngine.UI;

	[Serializable]
	public class ChestContentRegular : ChestContentBase {
		
		[SerializeField]
		private GameObject _chains;

		[Header("Definitely")]
		[SerializeField]
		private VerticalLayoutGroup _definitelyLayout;

		[SerializeField]
		private GridLayoutGroup _definitelyResourcesGrid;
		
		[SerializeField]
		private GameObject _definitelySpacer;

		[SerializeField]
		private VerticalLayoutGroup _definitelyRewardsLayout;

		[Header("Probably")]
		[SerializeField]
		private VerticalLayoutGroup _probablyLayout;

		[SerializeField]
		private GridLayoutGroup _probablyResourcesGrid;

		[SerializeField]
		private GameObject _probablySpacer;

		[SerializeField]
		private VerticalLayoutGroup _probablyRewardsLayout;

		[Header("Buttons")]
		[SerializeField]
		private GameObject _bottomButtonsBlock;

		[SerializeField]
		private ChestContentButtonBlock _chestContentButtonBlockBottom;

		[Header("Middle Content Block")]
		[SerializeField]
		private RectTransform _middleContentParent;


		public GameObject ButtonsBlock {
			get {
				return _bottomButtonsBlock;
			}
		}

		public ChestContentButtonBlock GetButtonBlock() {
			return _chestContentButtonBlockBottom;
		}

		public void Init(List<BaseChestReward> definitelyRewards, List<BaseChestReward> probablyRewards) {
			Counts counts = CalculateCounts(definitelyRewards, probablyRewards);

			// The first argument selects the possible-reward widgets when true and is also passed
			// on to CreateRewardView.
			InitBlock(false, definitelyRewards, counts.DefinitelyElementsInRowsCount, counts.DefinitelyElementsInColumnsCount);
			InitBlock(true, probablyRewards, counts.ProbablyElementsInRowsCount, counts.ProbablyElementsInColumnsCount);
		}

		public void HideButtons() {
			// Deactivates each child of the button block while leaving the block itself active.
			for (int i = 0; i < ButtonsBlock.transform.childCount; i++) {
				ButtonsBlock.transform.GetChild(i).gameObject.SetActive(false);
			}
		}

		private void InitBlock(bool optional, List<BaseChestReward> rewards, int elementsInRowsCount, int elementsInColumnsCount) {
			// With no rows and no columns the whole block is hidden, after a null check on the
			// layout.
			if (elementsInRowsCount == 0 && elementsInColumnsCount == 0) {
				VerticalLayoutGroup layout = optional ? _probablyLayout : _definitelyLayout;
				if (layout != null) {
					layout.gameObject.SetActive(false);
				}
				return;
			}

			//sort rewards
			rewards.Sort(delegate(BaseChestReward rev1, BaseChestReward rev2) {
				int a = rev1.GetSortWeight();
				int b = rev2.GetSortWeight();
				return a.CompareTo(b);
			});

			GridLayoutGroup grid = optional ? _probablyResourcesGrid : _definitelyResourcesGrid;
			VerticalLayoutGroup rewardsLayout = optional ? _probablyRewardsLayout : _definitelyRewardsLayout;
			GameObject spacer = optional ? _probablySpacer : _definitelySpacer;
			Stack<BaseChestReward> stack = new Stack<BaseChestReward>(rewards);
			// Views are popped highest sort weight first. The first elementsInRowsCount non-null
			// views go into the vertical list and the rest into the grid: with a row count of 1
			// and three views, the heaviest becomes a row and the other two fill the grid.
			int counter = elementsInRowsCount;
			while (stack.Count != 0) {
				BaseChestReward reward = stack.Pop();
				GameObject rewardView = CreateRewardView(reward, optional);
				if (rewardView == null) {
					continue;
				}
				if (counter == 0) {
					rewardView.transform.SetParent(grid.transform, false);
				} else {
					rewardView.transform.SetParent(rewardsLayout.transform, false);
					counter--;
				}
			}
			// Empty parts are hidden: the list and its spacer when there are no rows, the grid
			// when there are no columns.
			if (elementsInRowsCount == 0) {
				spacer.SetActive(false);
				rewardsLayout.gameObject.SetActive(false);
			}
			if (elementsInColumnsCount == 0) {
				grid.gameObject.SetActive(false);
			}
		}

		public void ShowChains() {
			if (_chains != null) {
				_chains.SetActive(true);
			}
		}

		public void SetMiddleContent(Transform content) {
			if (_middleContentParent == null) {
				Utils.Log.Logger.Error("ChestContentRegular.SetMiddleContent no content parent");
				return;
			}
			content.SetParent(_middleContentParent, false);
			_middleContentParent.gameObject.SetActive(true);
			// Clears the lower-left offset of the base class's ScrollViewport once the middle
			// content is shown.
			ScrollViewport.offsetMin = Vector2.zero;
		}
	}
}
