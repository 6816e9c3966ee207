/*
 * Switches between the player, clan and friend rating pages. The tab handlers and Start all go
 * through RestoreLastState, which shows the pages matching the remembered type and hides the rest.
 */
using System.Linq;
using Sh.UnityUI.GuiSystem;
using UnityEngine;

namespace Sh.UnityUI
{
    /// <summary>
    /// The ratings of players and clans, and the player's friends.
    /// </summary>
    public class RatingAndFriendsDialog : BaseDialog
    {
        public enum PageType
        {
            Players,
            Clans,
            Friends
        }

        [SerializeField] private AbstractRatingPage[] _pages = new AbstractRatingPage[0];

        /// <summary>
        /// Static, so the remembered page is shared by every instance and outlives a closed dialog.
        /// It starts as Players, the enum's first value.
        /// </summary>
        private static PageType _lastPage;

        private void Start()
        {
            RestoreLastState();
        }

        public void OnPlayersClick()
        {
            ShowPage(PageType.Players);
        }

        public void OnClansClick()
        {
            ShowPage(PageType.Clans);
        }

        public void OnFriendsClick()
        {
            ShowPage(PageType.Friends);
        }

        private void ShowPage(PageType pageType)
        {
            _lastPage = pageType;
            RestoreLastState();
        }

        public override void Hide(bool immediate = false)
        {
            // Records whichever page is actually visible before hiding, in case it differs from
            // the last tab clicked.
            var visiblePage = _pages.FirstOrDefault(page => page.IsVisible());
            if (visiblePage != null)
            {
                _lastPage = visiblePage.PageType;
            }
            base.Hide(immediate);
        }

        /// <summary>
        /// Shows again the page that was open when the dialog was last hidden.
        /// </summary>
        public void RestoreLastState()
        {
            foreach (var page in _pages)
            {
                // Several pages of one type are all shown; if none matches, every page ends up
                // hidden.
                if (page.PageType == _lastPage)
                {
                    page.Show();
                }
                else
                {
                    page.Hide();
                }
            }
        }
    }
}
