/*
 * Renders one row of the Commander Path leaderboard carousel as a player record view, a reward
 * view or an empty spacer. Init checks the data in a fixed order, so a record wins over a reward,
 * and a row with neither becomes a spacer with a serialized height. Awake captures the layout
 * element's designer-set preferred height so that content rows can restore it after this same item
 * has been used as a spacer.
 */
using Sh.UnityUI;
using Sh.UnityUI.Dialogs.FestivalTop;
using UnityEngine;
using UnityEngine.UI;

namespace Welrevel.ClientCore.Scripts.UnityUI.Dialogs.CommanderPath.Pages.LeadersTop
{
    public class CommanderPathTopCarouselItem : CarouselItem<CommanderPathTopItemData>
    {
        public override CommanderPathTopItemData Data { get; protected set; }

        [SerializeField] private FestivalTopRecordView _recordView;

        [SerializeField] private FestivalTopRewardView _rewardView;

        [SerializeField] private LayoutElement _layoutElement;

        [SerializeField] private float _layoutHeightAsSpacing;

        /// <summary>
        /// Set only in Awake, so if Init ran before Awake, content rows would get a preferred
        /// height of zero.
        /// </summary>
        private float _defaultLayoutSpacing;

        protected void Awake()
        {
            _defaultLayoutSpacing = _layoutElement.preferredHeight;
        }

        public override void Init(CommanderPathTopItemData data)
        {
            Data = data;
            if (data.RatingRecord != null)
            {
                _recordView.gameObject.SetActive(true);
                _recordView.Init(data.RatingRecord);
                _rewardView.gameObject.SetActive(false);
                // Reset on every Init because an earlier Init on this same item may have left the
                // spacer height in place.
                _layoutElement.preferredHeight = _defaultLayoutSpacing;
            }
            else if (data.Reward != null)
            {
                _recordView.gameObject.SetActive(false);
                _rewardView.gameObject.SetActive(true);
                _rewardView.Init(Data.Reward);
                _layoutElement.preferredHeight = _defaultLayoutSpacing;
            }
            else
            {
                _recordView.gameObject.SetActive(false);
                _rewardView.gameObject.SetActive(false);
                _layoutElement.preferredHeight = _layoutHeightAsSpacing;
            }
        }

        /// <summary>
        /// Hides both views but leaves the layout height as the last Init set it.
        /// </summary>
        public override void Clear()
        {
            _recordView.gameObject.SetActive(false);
            _rewardView.gameObject.SetActive(false);
        }
    }
}
