/*
 * Lays out chest rewards in two titled blocks, the guaranteed ones and the possible ones, using
 * the row and column counts from the base class's CalculateCounts. A block and its title are
 * hidden when both counts are zero. Otherwise the first row-count views go straight into the
 * vertical layout, and the rest are paired two to each instantiated row prefab.
 */
namespace Sh.UnityUI {
	using System;
	using System.Collections.Generic;
	using Sh.Rewards;
	using UnityEngine;
	using UnityEngine.UI;

	[Serializable]
	public class ChestContentCrusade : ChestContentBase {

		[SerializeField]
		private Text _layoutDefinitelyTitle;

		[SerializeField]
		private VerticalLayoutGroup _layoutDefinitely;

		[SerializeField]
		private Text _layoutProbablyTitle;

		[SerializeField]
		private VerticalLayoutGroup _layoutProbably;

		/// <summary>
		/// Instantiated once for each pair of column-style views; a row is closed when its child
		/// count reaches two, so the prefab's own children count toward that limit.
		/// </summary>
		[SerializeField]
		private GameObject _rowObjectPrefab;

		public void Init(List<BaseChestReward> definitelyRewards, List<BaseChestReward> probablyRewards) {
			Counts counts = CalculateCounts(definitelyRewards, probablyRewards);

			InitBlock(definitelyRewards, _layoutDefinitely, _layoutDefinitelyTitle, counts.DefinitelyElementsInRowsCount, counts.DefinitelyElementsInColumnsCount);
			InitBlock(probablyRewards, _layoutProbably, _layoutProbablyTitle, counts.ProbablyElementsInRowsCount, counts.ProbablyElementsInColumnsCount);
		}

		private void InitBlock(List<BaseChestReward> rewards, VerticalLayoutGroup layout, Text title, int elementsInRowsCount, int elementsInColumnsCount) {
			bool needShow = (elementsInRowsCount != 0 || elementsInColumnsCount != 0);
			title.gameObject.SetActive(needShow);
			layout.gameObject.SetActive(needShow);
			if (!needShow) {
				return;
			}
			//sort rewards
			rewards.Sort(delegate(BaseChestReward rev1, BaseChestReward rev2) {
				int a = rev1.GetSortWeight();
				int b = rev2.GetSortWeight();
				return a.CompareTo(b);
			});

			// The stack pushes the ascending-sorted list in order, so Pop yields the highest sort
			// weight first.
			Stack<BaseChestReward> stack = new Stack<BaseChestReward>(rewards);
			GameObject currRow = null;
			int counter = elementsInRowsCount;
			while (stack.Count != 0) {
				BaseChestReward reward = stack.Pop();
				GameObject rewardView = CreateRewardView(reward, true);
				if (rewardView == null) {
					continue;
				}
				// Once the row quota is used up, views fill rows two at a time: with a row count
				// of 2 and five views, two go into the layout directly and the other three form
				// one full row and one row with a single view. Null views are skipped without
				// using up the quota.
				if (counter == 0) {
					if (currRow == null) {
						currRow = UnityEngine.Object.Instantiate(_rowObjectPrefab);
						currRow.transform.SetParent(layout.transform, false);
						currRow.SetActive(true);
					}

					rewardView.transform.SetParent(currRow.transform, false);
					if (currRow.transform.childCount >= 2) {
						currRow = null;
					}
				}
				else {
					rewardView.transform.SetParent(layout.transform, false);
					counter--;
				}
			}
		}
	}
}
