/*
 * Hosts the commander path dialog: it looks up the path by id, feeds the leaders and best-rewards
 * blocks, and switches between the default, shop and leaders pages in a sliding page container.
 * The CommanderPath GUI style is pushed in Awake and popped in OnDestroy, so the two stay paired
 * over the dialog's lifetime. Init must run before any ShowXxxPage call, because the page
 * callbacks read _commanderPath. Each page switch ends with RefreshButtons, which keeps the
 * leaders block's open and close buttons in step with the page being shown or slid to.
 */
using System;
using Sh.CommanderPath;
using Welrevel.UnityUI.Dialogs.CommanderPath.Pages.LeadersTop;
using Sh.Utils.Log;
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI
{
    public class CommanderPathDialog : BaseDialog
    {
        [UnityEngine.SerializeField] private CommanderPathBestRewardsBlock _bestRewardsBlock;
        [UnityEngine.SerializeField] private CommanderPathDialogLeadersBlock _leadersBlock;
        [UnityEngine.SerializeField] private SlidingDialogPageContainer _pageContainer;
        [UnityEngine.SerializeField] private UnityEngine.GameObject _timerContainer;

        [UnityEngine.SerializeField] private Timer _timer;

        private CommanderPathController _commanderPath;
        
        private void Awake()
        {
            Main.Instance.GuiManager.Styles.PushStyle(StyleType.CommanderPath);
        }

        public void Init(int commanderPathId)
        {
            _commanderPath = Main.Instance.Session.CommanderPaths.GetCommanderPath(commanderPathId);
            
            // The leaders block's open and close buttons route back into this dialog's
            // ShowLeadersPage and ShowDefaultPage.
            _leadersBlock.Init(ShowLeadersPage, ShowDefaultPage, _commanderPath.RatingTop);
            _bestRewardsBlock.Init(_commanderPath.GetBestRewardsLid(), _commanderPath.GetBestRewardNodes(), _commanderPath.GetBestRewardsImage());
            ShowDefaultPage();
            
            // The timer starts from the path's end time minus the current server time. If the path
            // has already ended, this value is zero or negative.
            _timer.Init(_commanderPath.EndTime - GameTime.ServerTime, FormatTimerString);
        }

        private static string FormatTimerString(int leftTime)
        {
            // Zero or negative remaining time shows the localized "finished" text instead of a
            // formatted duration.
            if (leftTime <= 0)
            {
                return Localization.Get("LID.CommanderPath.Timer.Finished");
            }
            return DateUtils.FormatSeconds(leftTime);
        }
        
        public void ShowDefaultPage()
        {
            ShowPage<CommanderPathPageDefault>(SlidingDialogPageGroup.Default, p =>
            {
                _timerContainer.SetActive(true);
                p.Init(_commanderPath);
            });
        }

        public void ShowShopPage()
        {
            ShowPage<CommanderPathPageShop>(SlidingDialogPageGroup.Shop, p =>
            {
                // The timer is visible on the shop page only while the shop is available.
                _timerContainer.SetActive(_commanderPath.IsShopAvailable());
                p.Init(_commanderPath, ShowDefaultPage);
            });
        }
        
        public void ShowLeadersPage()
        {
            ShowPage<CommanderPathPageLeaders>(SlidingDialogPageGroup.Leaders, p =>
            {
                _timerContainer.SetActive(true);
                p.Init(_commanderPath.RatingTop, ShowDefaultPage);
            });
        }
        
        public void ShowPage<TPageType>(SlidingDialogPageGroup group, Action<TPageType> onPageCreated,
            bool immediately = false)
            where TPageType : SlidingDialogPage
        {
            // If a page of the requested type is already current, any hide in progress is
            // cancelled and no new page is created. In that case onPageCreated does not run again,
            // so the timer visibility and page Init from the earlier call stay as they were.
            if (_pageContainer.CurrentPage is TPageType)
            {
                _pageContainer.StopHidingPage();
            }
            else
            {
                _pageContainer.ShowPage(group, onPageCreated, immediately);
            }

            RefreshButtons();
        }

        private void RefreshButtons()
        {
            // NextOrCurrentPageGroup lets the buttons switch as soon as a slide toward the leaders
            // page starts, not only once it has finished.
            _leadersBlock.SetLeadersOpened(_pageContainer.NextOrCurrentPageGroup == SlidingDialogPageGroup.Leaders);
        }

        private void OnDestroy()
        {
            Main.Instance.GuiManager.Styles.PopStyle(StyleType.CommanderPath);
        }
        
        public override bool ShouldBeClosedByClickOutside()
        {
            return false;
        }
    }
}
