using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    /// <summary>
    /// The slot of daily quest points; merged point rewards count one point each.
    /// </summary>
    public class DailyQuestPointsRewardSlot : BaseRewardSlot
    {
        [SerializeField] private Text _pointsLabel;

        protected override void OnBuilderSet()
        {
            _pointsLabel.text = GetAllRewards().Count.ToString();
        }
    }
}
