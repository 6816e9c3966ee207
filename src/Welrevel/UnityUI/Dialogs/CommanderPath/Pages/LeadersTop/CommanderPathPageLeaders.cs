/*
 * Leaderboard page of the Commander Path dialog: a carousel of rating records mixed with reward
 * blocks and separators, plus the player's own record. Init stores the rating top and callback,
 * subscribes to Changed and refreshes once. Each Changed event rebuilds the whole carousel data
 * and the player record. OnDestroy unsubscribes so the rating top no longer calls into a destroyed
 * page. The page also supplies its caption, an info tooltip and back handling for the sliding
 * dialog.
 */
using Sh;
using Sh.UnityUI.GuiSystem;
using Sh.UnityUI.Tooltips;
using Welrevel.ClientCore.Scripts.UnityUI.Dialogs.CommanderPath.Pages.LeadersTop;
using Sh.Festivals.RatingTop;
using Sh.UnityUI;
using Sh.UnityUI.Dialogs.FestivalTop;
using UnityEngine;
using UnityEngine.UI;

// ReSharper disable InconsistentNaming
namespace Welrevel.UnityUI.Dialogs.CommanderPath.Pages.LeadersTop
{
    public class CommanderPathPageLeaders : SlidingDialogPage
    {
        [SerializeField] private CommanderPathTopCarousel _carousel;
        [SerializeField] private FestivalTopRecordView _characterRecord;

        private System.Action _showDefaultPageAction;
        private FestivalRatingTop _ratingTop;

        public void Init(FestivalRatingTop ratingTop, System.Action showDefaultPage)
        {
            _showDefaultPageAction = showDefaultPage;
            _ratingTop = ratingTop;
            _ratingTop.Changed += OnRatingChanged;
            RefreshRating();
        }

        private void RefreshRating()
        {
            // The three factories turn a record, a reward-per-places block and a separator into
            // row data; the carousel item tells them apart by which field is non-null.
            var carouselData = _ratingTop.CreateTopWithRewards(r => new CommanderPathTopItemData(ratingRecord: r),
                                                               places => new CommanderPathTopItemData(reward: places),
                                                               CommanderPathTopItemData.CreateSeparator);
            _carousel.RefreshWithNewData(carouselData, CarouselRefreshStrategy.RememberRectIndex);

            RefreshMyScore();
        }

        private void RefreshMyScore()
        {
            _characterRecord.Init(_ratingTop.GetOrCreatePlayerRecord());
        }

        private void OnRatingChanged()
        {
            RefreshRating();
        }

        #region implemented abstract members

        public override string GetCaption()
        {
            return Localization.Get("LID.CommanderPathDialog.Top.Leaders");
        }

        public override bool HasInfoButton()
        {
            return true;
        }

        public override void HandleInfoButton(GameObject buttonObject)
        {
            var rect = buttonObject.GetComponent<RectTransform>();
            // The tooltip is parented to the enclosing GuiBase and placed at the info button's
            // position.
            var tooltip = Main.Instance.GuiManager.ShowTooltip<SimpleTooltipWithHeaderLeftAligned>(GetComponentInParent<GuiBase>(), rect.position);
            tooltip.Init(Localization.Get("LID.CommanderPath.Tooltip.Caption"), Localization.Get("LID.CommanderPath.Tooltip.Text"));
        }

        public override bool HasBackButton()
        {
            return false;
        }

        public override void HandleBackButton()
        {
            // Calls the callback from Init; the null-conditional call covers a page that was never
            // initialized.
            _showDefaultPageAction?.Invoke();
        }

        #endregion

        private void OnDestroy()
        {
            // Covers a page destroyed before Init was called.
            if (_ratingTop != null)
            {
                _ratingTop.Changed -= OnRatingChanged;
            }
        }
    }
}
