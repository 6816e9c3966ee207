/*
 * Shared base for chest content views. It holds the scroll viewport and container, the chest icon
 * and name, and the layout arithmetic for reward grids. CalculateCounts uses the two private
 * counting helpers to count the rewards on each side (definite and probable), chooses a column
 * count, and splits each side's total into the two numbers that Counts holds. HasScroll compares
 * the heights of the viewport and the container. CreateRewardView looks up a prefab by reward type
 * and then lets the reward build its own view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sh.Settings;
using Sh.UnityUI.GuiSystem;
using Sh.UnityUI.ProgressBars;
using Scripts.UnityUI.Dialogs;
using UnityEngine;
using UnityEngine.UI;
using Sh.Rewards;

namespace Sh.UnityUI
{
    public abstract class ChestContentBase
    {
        [SerializeField] private RectTransform _scrollViewport;
        [SerializeField] private RectTransform _scrollContainer;

        [Header("Chest")]
        [SerializeField] private Image _chestIcon;
        [SerializeField] private Text _chestName;

        /// <summary>
        /// Immutable result of CalculateCounts. For each side, the rows value and the columns value
        /// add up to that side's count of rewards whose type is not NO_REWARD.
        /// </summary>
        protected struct Counts
        {
            public readonly int DefinitelyElementsInRowsCount;
            public readonly int DefinitelyElementsInColumnsCount;
            public readonly int ProbablyElementsInRowsCount;
            public readonly int ProbablyElementsInColumnsCount;

            public Counts(int definitelyElementsInRowsCount, int definitelyElementsInColumnsCount
                , int probablyElementsInRowsCount, int probablyElementsInColumnsCount)
            {
                DefinitelyElementsInRowsCount = definitelyElementsInRowsCount;
                DefinitelyElementsInColumnsCount = definitelyElementsInColumnsCount;
                ProbablyElementsInRowsCount = probablyElementsInRowsCount;
                ProbablyElementsInColumnsCount = probablyElementsInColumnsCount;
            }
        }

        protected RectTransform ScrollViewport => _scrollViewport;

        /// <summary>
        /// Example: 3 definite and 4 probable real rewards, none single-line. Both sides are
        /// non-empty, so the column count starts at 6. fittingCount is 0+0+ceil(3/2)+ceil(4/2)=4,
        /// which does not raise it. The overflow is 3+4-6=1, doubled to 2. The probable cap is
        /// 4/2*2=4, so 2 moves go to the probable columns count and none are left for the definite
        /// side. The result is Counts(3, 0, 2, 2).
        /// </summary>
        protected static Counts CalculateCounts(List<BaseChestReward> definitelyRewards
            , List<BaseChestReward> probablyRewards)
        {
            var realDefinitelyCount = CountRealRewards(definitelyRewards);
            var realProbablyCount = CountRealRewards(probablyRewards);
            // Seven columns when only one side has real rewards, six when both do.
            var columnsCount = realDefinitelyCount != 0 && realProbablyCount != 0 ? 6 : 7;
            var singleLineDefinitelyCount = CountSingleLineRewards(definitelyRewards);
            var singleLineProbablyCount = CountSingleLineRewards(probablyRewards);
            // Minimum column count: each single-line reward takes a column of its own, and the
            // remaining rewards share columns in pairs, rounded up per side.
            var fittingCount = singleLineDefinitelyCount + singleLineProbablyCount
                               + Mathf.CeilToInt((realDefinitelyCount - singleLineDefinitelyCount) / 2f)
                               + Mathf.CeilToInt((realProbablyCount - singleLineProbablyCount) / 2f);
            if (columnsCount < fittingCount)
            {
                columnsCount = fittingCount;
            }

            // Despite its name, this ends up as twice the number of rewards that do not fit in
            // columnsCount, or 0 when they all fit. That many elements are moved from the rows
            // counts into the columns counts.
            var emptySpaces = columnsCount - realDefinitelyCount - realProbablyCount;
            emptySpaces = emptySpaces >= 0 ? 0 : -emptySpaces * 2;
            int shiftingForProbablyCount;
            // The probable side takes moves first. It is capped at the largest even number not
            // above its non single-line rewards, so 5 such rewards allow 4. Any remainder passes
            // to the definite side under the same kind of cap.
            if (emptySpaces > (realProbablyCount - singleLineProbablyCount) / 2 * 2)
            {
                shiftingForProbablyCount = (realProbablyCount - singleLineProbablyCount) / 2 * 2;
                emptySpaces -= shiftingForProbablyCount;
            }
            else
            {
                shiftingForProbablyCount = emptySpaces;
                emptySpaces = 0;
            }

            int shiftingForDefinitelyCount;
            // A remainder that exceeds the definite cap as well is dropped and does not appear in
            // the returned counts.
            if (emptySpaces > (realDefinitelyCount - singleLineDefinitelyCount) / 2 * 2)
            {
                shiftingForDefinitelyCount = (realDefinitelyCount - singleLineDefinitelyCount) / 2 * 2;
            }
            else
            {
                shiftingForDefinitelyCount = emptySpaces;
            }

            return new Counts(realDefinitelyCount - shiftingForDefinitelyCount, shiftingForDefinitelyCount
                , realProbablyCount - shiftingForProbablyCount, shiftingForProbablyCount);
        }

        private static int CountSingleLineRewards(List<BaseChestReward> rewards)
        {
            return rewards.Count(reward => reward.ShouldBeSingleLineInChest());
        }

        /// <summary>
        /// Counts rewards of any type other than NO_REWARD; an empty list gives 0.
        /// </summary>
        private static int CountRealRewards(List<BaseChestReward> rewards)
        {
            var realRewardsCount = 0;
            foreach (var reward in rewards)
            {
                if (reward.GetRewardType() != Reward.Types.Type.NO_REWARD)
                {
                    realRewardsCount++;
                }
            }

            return realRewardsCount;
        }
        
        /// <summary>
        /// True when the content is taller than the visible viewport, so the list has to scroll.
        /// </summary>
        public bool HasScroll()
        {
            return _scrollViewport.rect.height < _scrollContainer.rect.height;
        }

        public void SetChestNameAndIcon(Sprite icon, string name)
        {
            _chestIcon.sprite = icon;
            _chestName.text = name;
        }
        /// <summary>
        /// Returns null when the chest reward storage has no prefab for the reward's type, so
        /// callers must check the result. The optional flag is passed through unchanged to the
        /// reward's own view creation.
        /// </summary>
        public GameObject CreateRewardView(BaseChestReward reward, bool optional)
        {
            var prefab = Main.Instance.SpriteStorages.ChestRewards.GetPrefab(reward.GetRewardType());
            if (prefab == null)
            {
                return null;
            }

            return reward.CreateView(prefab, optional);
        }
    }
}
