/*
 * Drives a quest window with three tabs: chapter quests, daily quests and a social wall page. Each
 * tab handler rebuilds its list of QuestTask rows from the quest managers on
 * Game.Instance.Location.Quests, and clicking a row fills the shared description page with the
 * quest's progress, reward slots and buttons. Claiming a reward starts a coroutine kept in
 * _rewardAnimation. While that coroutine runs, the quest event handlers and RefreshChapterInfo()
 * ignore updates. When it ends it clears the field and rebuilds the current tab. _questInfo holds
 * the quest shown on the description page and is the target for claim and navigation clicks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Sh;
using Sh.Ad;
using Sh.Quests;
using Welrevel.ServerInteraction;
using Sh.ServerInteraction;
using Sh.ServerInteraction.Commands;
using Sh.Settings;
using Sh.UI;
using Sh.UnityUI;
using Sh.UnityUI.GuiSystem;
using Sh.UnityUI.ProgressBars;
using Welrevel.UnityUI.Dialogs.Premium;
using Sh.UnityUI.Dialogs.Premium;
using UnityEngine;
using UnityEngine.UI;

namespace Welrevel.UnityUI
{
    /// <summary>
    /// Wires serialized page groups to the quest managers: Awake subscribes to quest events,
    /// OnDestroy unsubscribes, and the tab handlers build the lists.
    /// </summary>
    public class QuestDialog : BaseDialog
    {
        [SerializeField] private ChapterQuestsListPage _chapterQuestsListPage;
        [SerializeField] private ChapterCompletePage _chapterCompletePage;
        [SerializeField] private AllChaptersCompletePage _allChaptersCompletePage;
        [SerializeField] private DailyQuestListPage _dailyQuestListPage;
        [SerializeField] private NewDailyQuestListPage _newDailyQuestListPage;
        [SerializeField] private QuestDescriptionPage _questDescriptionPage;
        [SerializeField] private FakeSocialNetworkView _fakeSocialNetwork;
        [SerializeField] private QuestPageControl _pageControl;
        [SerializeField] private RectTransform _decorImage;

        /// <summary>
        /// Regular reward slots of the quest shown on the description page, filled by OnClickQuest
        /// and faded by PlayRewardAnimation.
        /// </summary>
        private readonly List<BaseRewardSlot> _currentQuestRewardSlotList = new List<BaseRewardSlot>();
        /// <summary>
        /// Premium slots of the shown quest, kept apart so their fade runs only when the account
        /// has the additional rewards feature.
        /// </summary>
        private readonly List<BaseRewardSlot> _currentQuestPremiumRewardSlotList = new List<BaseRewardSlot>();

        /// <summary>
        /// Quest shown on the description page; claim, navigation and chapter refresh all read it,
        /// and it may hold a quest-less ChapterQuestInfo when a chapter is finished.
        /// </summary>
        private IQuestInfo _questInfo;
        /// <summary>
        /// Running claim coroutine or null; a non-null value means an animation is in progress, and
        /// most refresh paths return early on it.
        /// </summary>
        private IEnumerator _rewardAnimation;

        /// <summary>
        /// Cached on first read. The new daily layout needs both the server flag and a high enough
        /// throne room grade.
        /// </summary>
        private bool IsNewDailyQuestsAvailable
        {
            get
            {
                if (_isNewDailyQuestsAvailable != null)
                    return (bool) _isNewDailyQuestsAvailable;

                bool byServer = IsNewDailyQuestsAvailableByServer();
                bool byThroneRoom = IsNewDailyQuestsAvailableByThroneRoom();
                _isNewDailyQuestsAvailable = byServer && byThroneRoom;
                return (bool) _isNewDailyQuestsAvailable;
            }
        }

        /// <summary>
        /// Null until IsNewDailyQuestsAvailable first runs. Nothing in this class resets it, so the
        /// daily layout chosen stays fixed while this component exists.
        /// </summary>
        private bool? _isNewDailyQuestsAvailable;

        private static bool IsNewDailyQuestsAvailableByThroneRoom()
        {
            return Game.Instance.Location.Rooms.GetThroneRoomGrade() >= DataHelper.Quests.GetMinThroneRoomGradeForDailyQuests();
        }

        private static bool IsNewDailyQuestsAvailableByServer()
        {
            return Game.Instance.Location.Quests.DailyQuests.IsNewVersionAvailable();
        }

        /// <summary>
        /// Picks the page group that matches the cached availability flag. Because the page types
        /// are structs, the cast to the interface boxes a copy, but the GameObject and component
        /// fields inside still point at the same scene objects.
        /// </summary>
        private IDailyQuestListPage GetDailyQuestsPage()
        {
            return IsNewDailyQuestsAvailable ? (IDailyQuestListPage) _newDailyQuestListPage : _dailyQuestListPage;
        }

        /// <summary>
        /// Subscribes to quest events for this component's lifetime and hides both daily layouts
        /// until a tab is chosen. IsShowFirstTime starts true so the first daily progress fill is
        /// set without animation.
        /// </summary>
        private void Awake()
        {
            Game.Instance.Location.Quests.DailyQuests.OnQuestAdded += OnDailyQuestAdded;
            Game.Instance.Location.Quests.DailyQuests.OnQuestRemoved += OnDailyQuestRemoved;
            Game.Instance.Location.Quests.DailyQuests.OnQuestProgressChanged += OnDailyQuestProgressChanged;
            Game.Instance.Location.Quests.ChapterQuests.OnQuestProgressChanged += OnChapterQuestProgressChanged;
            Game.Instance.Location.Quests.ChapterQuests.OnQuestAdded += OnChapterQuestAdded;
            Game.Instance.Location.Quests.ChangedEvent.Add(OnQuestsChanged);

            AdQuestStatistics.Instance.OnDialogOpened();

            _dailyQuestListPage.Page.SetActive(false);
            _newDailyQuestListPage.Page.SetActive(false);
            _newDailyQuestListPage.IsShowFirstTime = true;
        }

        /// <summary>
        /// Removes every subscription added in Awake so the quest managers stop calling this
        /// destroyed component.
        /// </summary>
        private void OnDestroy()
        {
            // Skipped when Game.Instance is null, because every event source is reached through
            // it.
            if (Game.Instance != null)
            {
                Game.Instance.Location.Quests.DailyQuests.OnQuestAdded -= OnDailyQuestAdded;
                Game.Instance.Location.Quests.DailyQuests.OnQuestRemoved -= OnDailyQuestRemoved;
                Game.Instance.Location.Quests.DailyQuests.OnQuestProgressChanged -= OnDailyQuestProgressChanged;
                Game.Instance.Location.Quests.ChapterQuests.OnQuestProgressChanged -= OnChapterQuestProgressChanged;
                Game.Instance.Location.Quests.ChapterQuests.OnQuestAdded -= OnChapterQuestAdded;
                Game.Instance.Location.Quests.ChangedEvent.Remove(OnQuestsChanged);
            }
        }

        protected void OnEnable()
        {
            if (GetCurrentQuestPageType() == QuestPageType.DailyQuestPage)
            {
                //force refresh, because server data could be updated (server push)
                RefreshDailyQuestsInfo();
            }
        }
        
        /// <summary>
        /// Re-opens the description of the shown daily quest when its progress changes, so the
        /// progress bar and claim state stay current.
        /// </summary>
        private void OnDailyQuestProgressChanged(QuestEntry questEntry)
        {
            // All quest event handlers ignore events while a claim animation runs; the coroutine
            // rebuilds the page itself when it ends.
            if (_rewardAnimation != null 
                || questEntry == null 
                || GetCurrentQuestPageType() != QuestPageType.DailyQuestPage)
                return;

            if (_questInfo.GetQuest().Id == questEntry.Id)
            {
                OnClickQuest(_questInfo);
            }
        }

        /// <summary>
        /// A new daily quest rebuilds the list and then selects the new quest, so the rows exist
        /// before OnClickQuest marks one as checked.
        /// </summary>
        private void OnDailyQuestAdded(QuestEntry questEntry)
        {
            if (_rewardAnimation != null 
                || questEntry == null 
                || GetCurrentQuestPageType() != QuestPageType.DailyQuestPage)
                return;

            RefreshDailyQuestsInfo();
            OnClickQuest(DailyQuestInfo.Create(questEntry));
        }

        private void OnDailyQuestRemoved()
        {
            if (_rewardAnimation != null
                || GetCurrentQuestPageType() != QuestPageType.DailyQuestPage)
                return;

            RefreshDailyQuestsInfo();
        }

        /// <summary>
        /// Keeps the selected chapter quest if its entry still exists in the chapter list.
        /// Otherwise it falls back to the default chapter selection.
        /// </summary>
        private void OnChapterQuestProgressChanged(QuestEntry questEntry)
        {
            if (_rewardAnimation != null 
                || questEntry == null 
                || GetCurrentQuestPageType() != QuestPageType.ChapterQuestPage)
                return;

            if (_questInfo != null && _questInfo.GetQuest() != null 
                                   && Game.Instance.Location.Quests.ChapterQuests.QuestEntryList.Any(
                                       x => x.Id == _questInfo.GetQuest().Id))
            {
                RefreshChapterInfo((ChapterQuestInfo) _questInfo);
            }
            else
            {
                RefreshChapterInfo(ChapterQuestInfo.CreateDefault());
            }
        }

        /// <summary>
        /// Selects the newly added chapter quest through the full chapter refresh.
        /// </summary>
        private void OnChapterQuestAdded(QuestEntry questEntry)
        {
            if (_rewardAnimation != null 
                || questEntry == null 
                || GetCurrentQuestPageType() != QuestPageType.ChapterQuestPage)
                return;

            RefreshChapterInfo(ChapterQuestInfo.CreateWithQuestEntry(questEntry));
        }

        /// <summary>
        /// Counters are updated before the guard, so tab badges stay correct even during an
        /// animation or on another tab.
        /// </summary>
        private void OnQuestsChanged()
        {
            _pageControl.UpdateCounters();

            if (_rewardAnimation != null 
                || _pageControl.GetCurrentPageType() != QuestPageType.DailyQuestPage)
                return;

            RefreshDailyQuestsInfo();
        }

        private QuestPageType GetCurrentQuestPageType()
        {
            return _pageControl.GetCurrentPageType();
        }

        /// <summary>
        /// Nested coroutine run by PlayRewardAnimation once the next chapter selection is known. It
        /// does nothing when a next quest exists. When none is left, it clears the list, shows the
        /// chapter complete page, and waits frame by frame until the chest animation reports
        /// completion.
        /// </summary>
        private IEnumerator RefreshChapterInfoAfterAnimation(ChapterQuestInfo questInfo)
        {
            _questInfo = questInfo;
            // A next quest exists, so the chapter continues and no completion animation is needed.
            if (questInfo.GetQuest() != null)
                yield break;

            //Clear quests
            var layout = _chapterQuestsListPage.QuestsContainer.GetComponentInChildren<VerticalLayoutGroup>();
            layout.transform.DestroyChildren();

            _questDescriptionPage.Page.SetActive(false);
            _chapterCompletePage.Page.SetActive(true);
            _chapterCompletePage.ChestImage.sprite = Game.Instance.Location.Quests.ChapterQuests.GetChapterRewardSprite();
            _chapterCompletePage.ChestImage.preserveAspect = true;
            QuestCompleteChapterAnimation anim = QuestCompleteChapterAnimation.Begin(_chapterCompletePage,
                _chapterQuestsListPage.ChestRewardImage, _chapterCompletePage.ChestImage);
            // One frame passes before IsComplete is first polled. A null animation ends the wait
            // at once.
            yield return null;
            while (anim != null && !anim.IsComplete())
            {
                yield return null;
            }
        }

        /// <summary>
        /// Shows one of three states. With no chapter, every chapter is complete. With a chapter
        /// but no quest, the chapter's chest is waiting. Otherwise a quest is selected. The list
        /// scroll is reset to the top first, and RefreshChapterInfo() rebuilds the rows before the
        /// selection is applied.
        /// </summary>
        private void RefreshChapterInfo(ChapterQuestInfo questInfo)
        {
            _chapterQuestsListPage.Scroll.verticalNormalizedPosition = 1;
            _questInfo = questInfo;
            RefreshChapterInfo();
            // A ChapterQuestInfo without a chapter means no chapter is left, so the all-chapters
            // page replaces the description and reward frame.
            if (questInfo.GetChapter() == null)
            {
                _questDescriptionPage.Page.SetActive(false);
                //all chapters complete
                _allChaptersCompletePage.Page.SetActive(true);
                _chapterQuestsListPage.RewardFrame.SetActive(false);
                _chapterQuestsListPage.AllChaptersCompleteLabel.gameObject.SetActive(true);
            }
            else if (questInfo.GetQuest() == null)
            {
                // The chapter has no open quest, so its chest reward is offered and the small list
                // chest is dimmed to 0.7 alpha.
                _chapterCompletePage.Page.SetActive(true);
                _questDescriptionPage.Page.SetActive(false);
                //only chapter complete
                _chapterQuestsListPage.RewardFrame.SetActive(true);
                _chapterCompletePage.ChestImage.sprite = 
                    Game.Instance.Location.Quests.ChapterQuests.GetChapterRewardSprite();
                _chapterCompletePage.ChestImage.gameObject.SetActive(true);
                _chapterCompletePage.RibbonImage.SetActive(true);
                _chapterQuestsListPage.ChestCanvasGroup.alpha = 0.7f;
            }
            else
            {
                // Cleared here; OnClickQuest stores the quest again once its description is built.
                _questInfo = null;
                //quest
                _chapterQuestsListPage.ChestCanvasGroup.alpha = 1;
                _chapterCompletePage.Page.SetActive(false);
                _chapterQuestsListPage.RewardFrame.SetActive(true);
                OnClickQuest(questInfo);
            }
        }

        private void SetChapterProgress(int max, int current)
        {
            _chapterQuestsListPage.Progress.SetProgress(max, current);
        }

        /// <summary>
        /// Scrolls a list vertically so the given row sits at the top of the viewport, offset by
        /// half the row's height. It returns early on a null row, a page type other than chapter or
        /// daily, or content that already fits. For example, content 1000 tall in a 400 viewport
        /// allows offsets 0 to 600, and a computed target of 250 is used as is.
        /// </summary>
        public void ScrollTo(QuestTask questTask, QuestPageType questPageType)
        {
            if (questTask == null || (questPageType != QuestPageType.ChapterQuestPage && questPageType != QuestPageType.DailyQuestPage))
                return;

            ScrollRect scroll;
            RectTransform content;
            switch (questPageType)
            {
                case QuestPageType.ChapterQuestPage:
                    scroll = _chapterQuestsListPage.Scroll;
                    content = _chapterQuestsListPage.QuestsContainer;
                    break;

                case QuestPageType.DailyQuestPage:
                    scroll = GetDailyQuestsPage().GetScroll();
                    content = GetDailyQuestsPage().GetQuestsContainer();
                    break;

                default:
                    Utils.Log.Logger.Error("QuestDialog.ScrollTo wrong page type " + questPageType);
                    return;
            }

            // When the content is under 20 units tall, ForceRebuild is called on the scroll's
            // RectTransform before the heights below are compared.
            if (content.rect.height < 20)
                scroll.GetComponent<RectTransform>().ForceRebuild();
            
            // Content no taller than the viewport has nothing to scroll.
            if (scroll.viewport.rect.height >= content.rect.height)
                return;
            
            // Rows are matched by quest Id rather than by reference, so a row rebuilt after the
            // given one was destroyed still matches.
            var questTaskArray = scroll.GetComponentsInChildren<QuestTask>();
            foreach (var it in questTaskArray)
            {
                if (it.QuestInfo.GetQuest().Id != questTask.QuestInfo.GetQuest().Id)
                    continue;
                // Target is the content origin minus the row position, both in scroll-local space,
                // minus half the row height. With content at y 0, a row at y -300 and row height
                // 100, target.y is 0 + 300 - 50 = 250.
                var centerQuestTaskInViewportOffset = new Vector2(0,
                    it.GetComponent<RectTransform>().rect.height * 0.5f);
                var target = (Vector2)scroll.transform.InverseTransformPoint(content.position) -
                             (Vector2)scroll.transform.InverseTransformPoint(it.transform.position) -
                             centerQuestTaskInViewportOffset;
                // Clamped to 0 through content height minus viewport height, so the list never
                // scrolls past either end. X keeps the current content offset.
                float min = 0;
                float max = content.rect.height - scroll.viewport.rect.height;
                target.x = content.anchoredPosition.x;
                target.y = Mathf.Clamp(target.y, min, max);
                content.anchoredPosition = target;
                return;
            }
        }

        /// <summary>
        /// Rebuilds the chapter header and quest rows from the chapter manager, then scrolls to the
        /// first quest whose reward can be claimed. It is skipped during a claim animation so the
        /// coroutine's ending refresh is not disturbed. It requires _questInfo to be set.
        /// </summary>
        public void RefreshChapterInfo()
        {
            if (_rewardAnimation != null)
                return;

            var chapter = Game.Instance.Location.Quests.ChapterQuests;
            // Uses the selected info's chapter Id, or the manager's current chapter when the info
            // has none.
            _chapterQuestsListPage.Title.text = Localization.Get("LID.Quest.Chapter.Title",
                _questInfo.GetChapter() != null ? _questInfo.GetChapter().Id : 
                    Game.Instance.Location.Quests.ChapterQuests.GetCurrentChapter().Id);

            _chapterQuestsListPage.CompleteChapterLabel.gameObject.SetActive(_questInfo.GetChapter() != null);
            // Text depends on whether the chapter still has quest entries: progress text while any
            // remain, completion text when none do.
            _chapterQuestsListPage.CompleteChapterLabel.text = chapter.QuestEntryList.Count > 0? Localization.Get("LID.Quest.Chapter.Progress.Descr") : Localization.Get("LID.Quest.Chapter.Complete.Descr");

            _chapterQuestsListPage.Progress.gameObject.SetActive(_questInfo.GetChapter() != null);
            if (_rewardAnimation == null && _questInfo.GetChapter() != null)
            {
                int currentQuests = chapter.GetCompletedQuestCount(_questInfo.GetChapter());
                int totalQuests = chapter.GetTotalQuestCount(_questInfo.GetChapter());
                SetChapterProgress(totalQuests, currentQuests);
            }

            // The chest icon appears only when a chapter is shown; with no chapter it stays
            // hidden.
            var chestSprite = _questInfo.GetChapter() != null ? chapter.GetChapterRewardSprite() : null;
            _chapterQuestsListPage.ChestRewardImage.gameObject.SetActive(chestSprite != null);
            if (chestSprite != null)
            {
                _chapterQuestsListPage.ChestRewardImage.sprite = chestSprite;
            }

            //clear quests
            var layout = _chapterQuestsListPage.QuestsContainer.GetComponentInChildren<VerticalLayoutGroup>();
            layout.transform.DestroyChildren();

            QuestTask questToBeShown = null;

            // Rows follow the manager's sorted order. The first row whose reward state is
            // Available is kept for scrolling.
            foreach (var questInfo in
                chapter.GetSortedQuestInfoList(false))
            {
                var state = Game.Instance.Location.Quests.GetRewardCollectState(questInfo);
                var qt = Instantiate(_chapterQuestsListPage.QuestViewPrefab);
                qt.Init(questInfo, OnClickQuest, state);
                qt.transform.SetParent(layout.transform, false);
                
                if (questToBeShown == null && state == RewardCollectState.Available)
                {
                    questToBeShown = qt;
                }
            }

            // ScrollTo returns at once when no row is claimable.
            ScrollTo(questToBeShown, QuestPageType.ChapterQuestPage);
        }

        /// <summary>
        /// Rebuilds the daily quest rows on whichever daily layout is active. With the new layout
        /// it also updates the points progress, the chest, the claim-points button and the refresh
        /// timer. When there are quests, the first one is selected; when the list is empty, the
        /// description page is hidden.
        /// </summary>
        private void RefreshDailyQuestsInfo()
        {
            IDailyQuestListPage dailyQuestsPage = GetDailyQuestsPage();
            //clear quests
            var layout = dailyQuestsPage.GetQuestsContainer().GetComponentInChildren<VerticalLayoutGroup>();
            layout.transform.DestroyChildren();

            var dqManager = Game.Instance.Location.Quests.DailyQuests;
            IList<IQuestInfo> questInfoList = dqManager.GetSortedQuestInfoList();
            foreach (var questInfo in questInfoList)
            {
                var qt = Instantiate(dailyQuestsPage.GetQuestViewPrefab());
                qt.Init(questInfo, OnClickQuest, Game.Instance.Location.Quests.GetRewardCollectState(questInfo));
                qt.transform.SetParent(layout.transform, false);
            }
            // The new layout shows its points panel even with no quests, so it takes this branch
            // with an empty list too.
            if (questInfoList.Count > 0 || IsNewDailyQuestsAvailable)
            {
                dailyQuestsPage.GetEmptyPage().gameObject.SetActive(false);
                dailyQuestsPage.GetNotEmptyPage().gameObject.SetActive(true);
                if (questInfoList.Count > 0)
                {
                    // Index 0 is the first entry of the manager's sorted list.
                    OnClickQuest(questInfoList[0]); //switch on first QuestTask
                }
                else
                {
                    _questDescriptionPage.Page.SetActive(false);
                }
                dailyQuestsPage.GetScroll().verticalNormalizedPosition = 1;

                //here listPage is new
                if (IsNewDailyQuestsAvailable)
                {
                    // Below the maximum, the progress bar shows and the chest stays still. At the
                    // maximum, the claim-points button replaces the bar and the chest twitches.
                    if (dqManager.GetCurrentPoints() < dqManager.GetMaxPoints())
                    {
                        _newDailyQuestListPage.Progress.gameObject.SetActive(true);
                        _newDailyQuestListPage.ClaimPointsButton.gameObject.SetActive(false);
                        _newDailyQuestListPage.CompleteDailyQuestsLabel.text = Localization.Get("LID.Quest.Daily.RewardDescription");
                        SetChestJump(false);
                    }
                    else
                    {
                        _newDailyQuestListPage.Progress.gameObject.SetActive(false);
                        _newDailyQuestListPage.ClaimPointsButton.gameObject.SetActive(true);
                        _newDailyQuestListPage.CompleteDailyQuestsLabel.text = Localization.Get("LID.Quest.Daily.RewardCompleteDescription");
                        SetChestJump(true);
                    }
                    RefreshDailyQuestsProgress();

                    Chest chest = dqManager.GetCurrentChestReward();
                    if (chest != null)
                    {
                        _newDailyQuestListPage.RewardsPanel.SetActive(true);
                        _newDailyQuestListPage.ChestImage.sprite = chest.GetIcon();
                        _newDailyQuestListPage.ChestImage.preserveAspect = true;
                    }
                    else
                    {
                        _newDailyQuestListPage.RewardsPanel.SetActive(false);
                    }
                    // The timer receives the seconds left until the manager's refresh time,
                    // measured against server time.
                    _newDailyQuestListPage.RefreshTimer.Init(dqManager.GetRefreshTime() - GameTime.ServerTime, time => DateUtils.FormatSeconds(time, 2));
                    // With the new layout and no quests, the empty page is shown alongside the
                    // not-empty page, so the points panel stays visible.
                    if (questInfoList.Count == 0)
                    {
                        dailyQuestsPage.GetEmptyPage().gameObject.SetActive(true);
                    }
                }
            }
            else
            {
                dailyQuestsPage.GetNotEmptyPage().gameObject.SetActive(false);
                dailyQuestsPage.GetEmptyPage().gameObject.SetActive(true);
                dailyQuestsPage.GetPage().SetActive(true);
                _questDescriptionPage.Page.SetActive(false);
            }

            // Written on the field, not on the boxed interface copy, so later progress updates on
            // the new page animate.
            _newDailyQuestListPage.IsShowFirstTime = false;
        }

        /// <summary>
        /// Sets the daily points bar. The current value is clamped into range, so 120 points with a
        /// maximum of 100 shows as 100 of 100. The first display after Awake is set directly; later
        /// ones animate over 1.5 seconds.
        /// </summary>
        private void RefreshDailyQuestsProgress()
        {
            var dqManager = Game.Instance.Location.Quests.DailyQuests;
            int max = dqManager.GetMaxPoints();
            int current = Mathf.Clamp(dqManager.GetCurrentPoints(), 0, dqManager.GetMaxPoints());
            if (_newDailyQuestListPage.IsShowFirstTime)
            {
                _newDailyQuestListPage.Progress.SetProgress(max, current);
            }
            else
            {
                _newDailyQuestListPage.Progress.SetProgressAnimated(max, current, 1.5f);
            }
        }

        /// <summary>
        /// Sends the shown quest to the quest manager's Navigate.
        /// </summary>
        public void OnClickNavigation()
        {
            Game.Instance.Location.Quests.Navigate(_questInfo);
        }

        /// <summary>
        /// Shows a planned-stop message instead of an ad video when
        /// ServerPlannedStopCommand.CanWatchVideo returns false.
        /// </summary>
        public void OnClickShowAdVideo()
        {
            if (!ServerPlannedStopCommand.CanWatchVideo())
            {
                Main.Instance.GuiManager.ShowMessage(ServerPlannedStopCommand.GetStopWatchingVideoDecription());
                return;
            }

            string placement = DataHelper.Quests.GetAdQuestPlacement();
            AdBrirolorIronSourceVideoManager.Instance.Show(placement);
        }

        /// <summary>
        /// Claims the shown quest's reward only in the Available state. While the server response
        /// is pending, a red message is shown instead. Rewards that fit within capacity are claimed
        /// at once, after scrolling to their row. Otherwise the player is asked, and only a yes
        /// answer reaches CompleteClaimReward.
        /// </summary>
        public void OnClickClaimReward()
        {
            if (Game.Instance.Location.Quests.GetRewardCollectState(_questInfo)
                == RewardCollectState.WaitForResponse)
            {
                Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.Quest.WaitForServerResonse"), Color.red);
                return;
            }
            if (Game.Instance.Location.Quests.GetRewardCollectState(_questInfo) != RewardCollectState.Available)
                return;

            if (RewardsManager.EnoughCapacity(
                Game.Instance.Location.Quests.GetRewardList(_questInfo)))
            {
                ScrollTo(GetSuitableQuestTask(_questInfo), GetCurrentQuestPageType());
                CompleteClaimReward(true);
                return ;
            }

            SimpleDialog dialog = Main.Instance.GuiManager.ShowDialog<SimpleDialog>();
            dialog.InitYesNoDialog(Localization.Get("LID.Attention"), Localization.Get("LID.Quest.Resources.Overflow"),
                Localization.Get("LID.Yes"), Localization.Get("LID.No"));
            dialog.OnYesNo += CompleteClaimReward;
        }

        /// <summary>
        /// Runs the claim in a fixed order. The first steps of the animation coroutine and the
        /// chapter progress animation run before ClaimReward, so they see the quest state from
        /// before the claim.
        /// </summary>
        private void CompleteClaimReward(bool result)
        {
            if (!result)
                return;

            // Turns off the claim button effect before the coroutine takes over the button.
            TryStopAvailableRewardAnimation();
            _rewardAnimation = PlayRewardAnimation(GetSuitableQuestTask(_questInfo));
            StartCoroutine(_rewardAnimation);

            // Only chapter quests have the chapter progress bar to advance.
            if (_questInfo is ChapterQuestInfo)
            {
                PlayChapterProgressAnimation();
            }
            Game.Instance.Location.Quests.ClaimReward(_questInfo);
            _pageControl.UpdateCounters();
        }

        /// <summary>
        /// Claims the chapter chest only when a chapter is current, none of its quests remain and
        /// no animation runs.
        /// </summary>
        public void OnClickClaimChapterReward()
        {
            ChapterQuestManager chapter = Game.Instance.Location.Quests.ChapterQuests;
            if (chapter.CurrentChapter == null 
                || chapter.QuestEntryList.Count != 0 
                || _rewardAnimation != null)
                return;

            chapter.ClaimChapterReward();
            _pageControl.UpdateCounters();
            _chapterCompletePage.Page.gameObject.SetActive(false);

            // No chapter is left after the claim, so the chapter tab is rebuilt and shows the
            // all-chapters-complete state.
            if (chapter.CurrentChapter == null)
            {
                OnSelectChapterQuests();
            }
        }

        /// <summary>
        /// Claims the daily points chest and stops the chest twitch; nothing happens outside
        /// IsOurNormalLocation.
        /// </summary>
        public void OnClickClaimDailyQuestRewards()
        {
            if (Game.IsOurNormalLocation())
            {
                SetChestJump(false);
                Game.Instance.Location.Quests.DailyQuests.ClaimCurrentPoints();
            }
        }

        /// <summary>
        /// Claim coroutine. It locks the claim button, plays reward effects, and fades the regular
        /// slots and then the premium slots. Next it swaps the button for the complete label, plays
        /// the row's next-quest animation and rebuilds the current tab. StartCoroutine runs it up
        /// to the first yield immediately, so the button lock and the first effects happen within
        /// the claim click.
        /// </summary>
        private IEnumerator PlayRewardAnimation(QuestTask questTask)
        {
            _questDescriptionPage.ClaimRewardButton.transform.localScale = Vector3.one;
            _questDescriptionPage.ClaimRewardButton.interactable = false;

            // Each fade lasts 0.5 seconds. For example, after 0.25 seconds lerp is 0.5 and alpha
            // is 0.85. Mathf.Lerp clamps t, so the last frame, where currentDuration is slightly
            // negative, still ends at 0.7.
            const float animationTime = 0.5f;
            foreach (var rewardSlot in _currentQuestRewardSlotList)
            {
                RewardsManager.PlayEffectsOnGui(rewardSlot.gameObject, rewardSlot.GetAllRewards(),
                    gameObject);

                if (rewardSlot is DailyQuestPointsRewardSlot)
                {
                    StartDailyQuestClaimAnimation(rewardSlot.transform.position);
                }
            }

            float currentDuration = animationTime;
            while (currentDuration >= 0)
            {
                float lerp = 1f - currentDuration / animationTime;
                foreach (var rewardSlot in _currentQuestRewardSlotList)
                {
                    rewardSlot.CanvasGroup.alpha = Mathf.Lerp(1f, 0.7f, lerp);

                }
                currentDuration -= Time.deltaTime;
                yield return null;
            }

            yield return new WaitForSeconds(0.1f);
            // Premium slots animate only for accounts with the additional daily quest rewards
            // feature.
            if (Main.Instance.Session.Features.HasFeature(LocationFeature.Types.FeatureType.ADDITIONAL_DAILY_QUEST_REWARDS))
            {
                foreach (var rewardSlot in _currentQuestPremiumRewardSlotList)
                {
                    RewardsManager.PlayEffectsOnGui(rewardSlot.gameObject, rewardSlot.GetAllRewards(),
                        gameObject);

                    if (rewardSlot is DailyQuestPointsRewardSlot)
                    {
                        StartDailyQuestClaimAnimation(rewardSlot.transform.position);
                    }
                }
                currentDuration = animationTime;
                while (currentDuration >= 0)
                {
                    float lerp = 1f - currentDuration / animationTime;
                    foreach (var rewardSlot in _currentQuestPremiumRewardSlotList)
                    {
                        rewardSlot.CanvasGroup.alpha = Mathf.Lerp(1f, 0.7f, lerp);
                    }
                    currentDuration -= Time.deltaTime;
                    yield return null;
                }
            }


            _questDescriptionPage.ClaimRewardButton.gameObject.SetActive(false);
            _questDescriptionPage.CompleteLabel.gameObject.SetActive(true);

            yield return new WaitForSeconds(0.1f);
            if (questTask != null)
            {
                yield return questTask.PlayNextQuestTaskAnimation();
            }

            // _rewardAnimation is cleared before refreshing. Otherwise RefreshChapterInfo() would
            // return early and OnClickQuest would treat this coroutine as one to cancel.
            if (GetCurrentQuestPageType() == QuestPageType.DailyQuestPage)
            {
                _rewardAnimation = null;
                RefreshDailyQuestsInfo();
            }
            else
            {
                // The next chapter selection comes from the claimed row's quest. With no row, null
                // is passed to CreateNextDefaultQuestInfo.
                ChapterQuestInfo questInfo = questTask != null ? questTask.QuestInfo as ChapterQuestInfo : null;
                ChapterQuestInfo nextQuestInfo = ChapterQuestInfo.CreateNextDefaultQuestInfo(questInfo);
                yield return RefreshChapterInfoAfterAnimation(nextQuestInfo);
                _rewardAnimation = null;
                RefreshChapterInfo(nextQuestInfo);
            }
        }

        /// <summary>
        /// Animates the chapter bar over 0.5 seconds to one more completed quest than the manager
        /// reports. ClaimReward runs after this call, so the claimed quest is not yet counted; for
        /// example, 3 of 10 animates to 4 of 10.
        /// </summary>
        private void PlayChapterProgressAnimation()
        {
            ChapterQuestManager chapterModel = Game.Instance.Location.Quests.ChapterQuests;
            int totalQuests = chapterModel.GetTotalQuestCount(_questInfo.GetChapter());
            int currentQuests = chapterModel.GetCompletedQuestCount(_questInfo.GetChapter()) + 1;
            _chapterQuestsListPage.Progress.SetProgressAnimated(totalQuests, currentQuests, 0.5f);
        }

        /// <summary>
        /// Marks the row with the given quest Id as checked and unchecks the others. The reward
        /// claim state is applied to the matching row only.
        /// </summary>
        private void SetActiveQuest(IQuestInfo questInfo, RewardCollectState state)
        {
            var layout = GetCurrentQuestPageType() == QuestPageType.DailyQuestPage
                ? GetDailyQuestsPage().GetQuestsContainer().GetComponentInChildren<VerticalLayoutGroup>()
                : _chapterQuestsListPage.QuestsContainer.GetComponentInChildren<VerticalLayoutGroup>();
            for (int i = 0; i < layout.transform.childCount; i++)
            {
                QuestTask qt = layout.transform.GetChild(i).gameObject.GetComponent<QuestTask>();
                if (qt == null)
                    continue;

                qt.SetChecked(qt.QuestInfo.GetQuest().Id == questInfo.GetQuest().Id);
                //clear previouse prize tag
                if (qt.QuestInfo.GetQuest().Id == questInfo.GetQuest().Id)
                {
                    qt.SetPrizeClaimState(state);
                }
            }

        }

        /// <summary>
        /// Returns the first row on the current tab whose quest Id matches, or null when none does.
        /// </summary>
        private QuestTask GetSuitableQuestTask(IQuestInfo questInfo)
        {
            var layout = GetCurrentQuestPageType() == QuestPageType.DailyQuestPage
                ? GetDailyQuestsPage().GetQuestsContainer().GetComponentInChildren<VerticalLayoutGroup>()
                : _chapterQuestsListPage.QuestsContainer.GetComponentInChildren<VerticalLayoutGroup>();
            for (int i = 0; i < layout.transform.childCount; i++)
            {
                QuestTask qt = layout.transform.GetChild(i).gameObject.GetComponent<QuestTask>();
                if (qt == null || qt.QuestInfo.GetQuest().Id != questInfo.GetQuest().Id)
                    continue;
                return qt;
            }
            return null;
        }


        /// <summary>
        /// Stops the claim button effect and leaves the button clickable.
        /// </summary>
        private void TryStopAvailableRewardAnimation()
        {
            GurgleComponent.Disable(_questDescriptionPage.ClaimRewardButton.gameObject);
            _questDescriptionPage.ClaimRewardButton.interactable = true;
        }

        /// <summary>
        /// Cancels a running claim coroutine and resets the button's scale. The button stays locked
        /// until OnClickQuest sets it up again.
        /// </summary>
        private void TryStopRewardAnimation()
        {
            if (_rewardAnimation == null)
                return;

            StopCoroutine(_rewardAnimation);
            _rewardAnimation = null;
            _questDescriptionPage.ClaimRewardButton.transform.localScale = Vector3.one;
            _questDescriptionPage.ClaimRewardButton.interactable = false;
        }

        /// <summary>
        /// Fills the description page for a quest. If a claim animation is running, the click
        /// cancels it and rebuilds the list instead. A quest-less info hides the page. Otherwise it
        /// marks the row, updates _questInfo, sets text and progress, rebuilds the reward slots,
        /// and sets each label and button from the reward state.
        /// </summary>
        public void OnClickQuest(IQuestInfo questInfo)
        {
            HideTooltip();
            if (_rewardAnimation != null)
            {
                TryStopRewardAnimation();
                ChapterQuestInfo chapterQuestInfo = questInfo as ChapterQuestInfo;
                if (chapterQuestInfo != null)
                {
                    // A chapter quest whose reward was already collected is replaced by the next
                    // default chapter selection, the same target the cancelled coroutine would
                    // have used.
                    RefreshChapterInfo((Game.Instance.Location.Quests.GetRewardCollectState(chapterQuestInfo)
                        == RewardCollectState.Collected
                        ? ChapterQuestInfo.CreateNextDefaultQuestInfo(chapterQuestInfo)
                        : chapterQuestInfo));
                }
                else
                {
                    RefreshDailyQuestsInfo();
                }
                return;
            }
            if (questInfo.GetQuest() == null)
            {
                _questDescriptionPage.Page.SetActive(false);
                return;
            }
            TryStopAvailableRewardAnimation();
            _questDescriptionPage.Page.SetActive(true);

            RewardCollectState state = Game.Instance.Location.Quests.GetRewardCollectState(questInfo);
            SetActiveQuest(questInfo, state);

            _questInfo = questInfo;

            _questDescriptionPage.LongDescriptionLabel.text = Localization.Get(questInfo.GetQuest().Task.Description + ".Descr");

            int progress = Game.Instance.Location.Quests.GetProgress(questInfo);
            int limit = Game.Instance.Location.Quests.GetLimit(questInfo);
            _questDescriptionPage.Progress.SetProgress(limit, progress);

            // Old slots are destroyed and both lists cleared, so the claim animation only sees the
            // shown quest's slots.
            _questDescriptionPage.RewardsContainer.DestroyChildren();
            _currentQuestRewardSlotList.Clear();
            _currentQuestPremiumRewardSlotList.Clear();
            // Claim labels on slots appear for every state except InProgress.
            bool showClaimLabel = state != RewardCollectState.InProgress;
            foreach (BaseRewardSlot rewardSlot in RewardSlotGenerator.CreateRewards(
                Game.Instance.Location.Quests.GetRewardList(_questInfo), showClaimLabel))
            {
                rewardSlot.InitQuestState(state);
                // Each slot gets a fixed 160 by 160 layout size inside the rewards container.
                LayoutElement le = rewardSlot.gameObject.AddComponent<LayoutElement>();
                le.preferredWidth = 160;
                le.preferredHeight = 160;
                rewardSlot.transform.SetParent(_questDescriptionPage.RewardsContainer.transform, false);
                _currentQuestRewardSlotList.Add(rewardSlot);
            }

            // Premium slots appear only when premium info is shown and the quest has additional
            // rewards. Accounts without the feature still see them, but canSeeRewards is false and
            // a click opens the premium tooltip.
            if (DataHelper.PremiumAccountHelper.IsShowPremiumInfo())
            {
                IList<Reward> additionalRewardList = Game.Instance.Location.Quests.GetAdditionalRewardList(questInfo);
                if (additionalRewardList != null && additionalRewardList.Count > 0)
                {
                    bool canSeeRewards = Main.Instance.Session.Features.HasFeature(LocationFeature.Types.FeatureType.ADDITIONAL_DAILY_QUEST_REWARDS);
                    List<BaseRewardSlot> slotList = RewardSlotGenerator.CreatePremiumRewards(additionalRewardList,
                        showClaimLabel, canSeeRewards);

                    foreach (BaseRewardSlot rewardSlot in slotList)
                    {
                        rewardSlot.InitQuestState(state);
                        LayoutElement le = rewardSlot.gameObject.AddComponent<LayoutElement>();
                        le.preferredWidth = 160;
                        le.preferredHeight = 160;
                        rewardSlot.transform.SetParent(_questDescriptionPage.RewardsContainer.transform, false);
                        _currentQuestPremiumRewardSlotList.Add(rewardSlot);
                        rewardSlot.CustomClickHandler += PremiumRewardSlotClickHandler;
                    }
                }
            }



            _questDescriptionPage.RewardScroll.horizontalNormalizedPosition = 0.5f;
            // Horizontal scrolling is enabled only for more than two slots in total; for example,
            // two regular slots plus one premium slot makes three.
            _questDescriptionPage.RewardScroll.enabled = (_currentQuestRewardSlotList.Count + _currentQuestPremiumRewardSlotList.Count) > 2;
            _questDescriptionPage.RewardCollectedLabel.gameObject.SetActive(state == RewardCollectState.Collected);
            _questDescriptionPage.RewardAvailableLabel.gameObject.SetActive(state != RewardCollectState.Collected);
            // The claim button stays visible while waiting for the server, so a click reaches the
            // waiting message in OnClickClaimReward.
            _questDescriptionPage.ClaimRewardButton.gameObject.SetActive(state == RewardCollectState.Available
                || state == RewardCollectState.WaitForResponse);
            bool isAdQuest = Game.Instance.Location.Quests.IsAdQuest(questInfo);
            // The video button is shown only for an ad quest still in progress. Ad quests never
            // show the navigation button.
            _questDescriptionPage.ShowVideoButton.gameObject.SetActive(isAdQuest && state == RewardCollectState.InProgress);

            _questDescriptionPage.GoToTaskButton.gameObject.SetActive(Game.Instance.Location.Quests.HasNavigate(questInfo)
                && !isAdQuest);

            _questDescriptionPage.CompleteLabel.gameObject.SetActive(
                state == RewardCollectState.Collected);
            _questDescriptionPage.InProgressLabel.gameObject.SetActive(
                state == RewardCollectState.InProgress);
            _questDescriptionPage.CompleteProgressLabel.gameObject.SetActive(
                state == RewardCollectState.Available
                || state == RewardCollectState.WaitForResponse);

            // Available makes the button clickable, full colour and animated. WaitForResponse
            // keeps it clickable but desaturated.
            if (state == RewardCollectState.Available)
            {
                _questDescriptionPage.ClaimRewardButton.interactable = true;
                _questDescriptionPage.ClaimRewardButton.gameObject.SetDesaturated(false);
                GurgleComponent.Enable(_questDescriptionPage.ClaimRewardButton.gameObject);
            }
            else if (state == RewardCollectState.WaitForResponse)
            {
                _questDescriptionPage.ClaimRewardButton.interactable = true;
                _questDescriptionPage.ClaimRewardButton.gameObject.SetDesaturated(true);
            }
        }

        /// <summary>
        /// Opens the premium tooltip at the slot only for accounts without the additional rewards
        /// feature.
        /// </summary>
        private void PremiumRewardSlotClickHandler(BaseRewardSlot slot)
        {
            if (!Main.Instance.Session.Features.HasFeature(LocationFeature.Types.FeatureType.ADDITIONAL_DAILY_QUEST_REWARDS))
            {
                PremiumInfoTooltip premiumInfoTooltip = Main.Instance.GuiManager.ShowTooltip<PremiumInfoTooltip>(gameObject.GetComponentInParent<GuiBase>(), slot.transform.position);
                premiumInfoTooltip.Init(Localization.Get(("LID.QuestPremiumRewardTooltip.Text")), true);
            }
        }

        /// <summary>
        /// Chapter tab handler: hides the other pages, shows the chapter list and the decor image,
        /// and rebuilds from the default chapter selection.
        /// </summary>
        public void OnSelectChapterQuests()
        {
            _allChaptersCompletePage.Page.SetActive(false);
            _chapterCompletePage.Page.SetActive(false);
            GetDailyQuestsPage().GetPage().SetActive(false);
            _chapterQuestsListPage.Page.SetActive(true);

            _fakeSocialNetwork.gameObject.SetActive(false);
            _decorImage.gameObject.SetActive(true);
            RefreshChapterInfo(ChapterQuestInfo.CreateDefault());
        }

        /// <summary>
        /// Daily tab handler: shows the active daily layout and rebuilds it, then refreshes the ad
        /// quest, marks new daily quests viewed and calls the quests changed event.
        /// </summary>
        public void OnSelectDailyQuests()
        {
            _allChaptersCompletePage.Page.SetActive(false);
            _chapterCompletePage.Page.SetActive(false);
            _chapterQuestsListPage.Page.SetActive(false);
            GetDailyQuestsPage().GetPage().SetActive(true);

            _fakeSocialNetwork.gameObject.SetActive(false);
            _decorImage.gameObject.SetActive(true);
            RefreshDailyQuestsInfo();
            Game.Instance.Location.Quests.DailyQuests.RefreshAdQuest();
            Game.Instance.Location.Quests.DailyQuests.MarkAsViewedNewDailyQuests();
            Game.Instance.Location.Quests.ChangedEvent.Call();
        }

        public void ShowDailyQuests()
        {
            _pageControl.SelectTab((int)QuestPageType.DailyQuestPage);
        }

        /// <summary>
        /// Switches to the daily tab. When a quest is given, it also selects that quest, finds its
        /// row and scrolls to it. ForceRebuild is called on the container before the scroll so
        /// ScrollTo measures the new rows.
        /// </summary>
        public void SelectDailyQuests(IQuestInfo questInfo = null)
        {
            _pageControl.SelectTab((int)QuestPageType.DailyQuestPage);
            if (questInfo != null)
            {
                OnClickQuest(questInfo);
                var layout = GetDailyQuestsPage().GetQuestsContainer().GetComponentInChildren<VerticalLayoutGroup>();
                // A missing layout gives zero children, so the search loop does not run.
                int childCount = layout != null ? layout.transform.childCount : 0;
                QuestTask suitableTask = null;
                for (int i = 0; i < childCount; i++)
                {
                    QuestTask questTask = layout != null ? layout.transform.GetChild(i).GetComponent<QuestTask>() : null;
                    if (questTask != null && questTask.QuestInfo.GetQuest().Id == questInfo.GetQuest().Id)
                    {
                        suitableTask = questTask;
                        break;
                    }
                }
                
                if (suitableTask != null)
                {
                    GetDailyQuestsPage().GetQuestsContainer().ForceRebuild();
                    ScrollTo(suitableTask, QuestPageType.DailyQuestPage);
                }
            }
        }

        /// <summary>
        /// Social tab handler: hides every quest page, cancels any claim animation, refreshes the
        /// wall view and marks all wall posts read before updating the counters.
        /// </summary>
        public void OnSelectFakeSocial()
        {
            _allChaptersCompletePage.Page.SetActive(false);
            _chapterCompletePage.Page.SetActive(false);
            GetDailyQuestsPage().GetPage().SetActive(false);
            _chapterQuestsListPage.Page.SetActive(false);
            _questDescriptionPage.Page.SetActive(false);

            _fakeSocialNetwork.gameObject.SetActive(true);
            _fakeSocialNetwork.Refresh();
            _decorImage.gameObject.SetActive(false);
            TryStopRewardAnimation();

            FakeSocialNetworkState.SetAllWallpostsRead();
            Game.Instance.Location.Quests.ChangedEvent.Call();
            _pageControl.UpdateCounters();
        }

        public void OnDailyQuestsRefreshTimerClicked()
        {
            // Shows the refresh description tooltip, with its arrow pointing up, at the timer's
            // anchor.
            var simpleTooltip = Main.Instance.GuiManager.ShowTooltip<SimpleTooltip>(this, _newDailyQuestListPage.RefreshTimerTooltipTransform.position);
            simpleTooltip.Init(SimpleTooltip.ArrowPointing.Up, SimpleTooltip.Background.Gray	)
                .SetText(Localization.Get("LID.Quest.Daily.Refresh.Description"));
        }

        /// <summary>
        /// Opens the chest content dialog for the current daily chest with an extra content block
        /// from the page prefab. It does nothing when there is no chest.
        /// </summary>
        public void OnDailyQuestRewrdClicked()
        {
            Chest chest = Game.Instance.Location.Quests.DailyQuests.GetCurrentChestReward();
            if (chest == null)
            {
                return;
            }
            ChestContentInfoDialog dialog = Main.Instance.GuiManager.ShowDialog<ChestContentInfoDialog>();
            dialog.InitChestInfo(chest);
            GameObject customContent = Instantiate(_newDailyQuestListPage.CustomChestContent);
            dialog.SetCustomContent(customContent.transform);
        }

        /// <summary>
        /// Same chest dialog for the chapter reward, without extra content.
        /// </summary>
        public void OnChapterQuestRewardClicked()
        {
            Chest chest = Game.Instance.Location.Quests.ChapterQuests.GetChapterReward();
            if (chest == null)
            {
                return;
            }
            ChestContentInfoDialog dialog = Main.Instance.GuiManager.ShowDialog<ChestContentInfoDialog>();
            dialog.InitChestInfo(chest);
        }

        /// <summary>
        /// Rebind resets the Animator. Jumping plays the twitch state at speed 1. Otherwise the
        /// state is set to normalized time 0 at speed 0 and the Animator is disabled, so the chest
        /// rests on its first frame.
        /// </summary>
        private void SetChestJump(bool needToJump)
        {
            _newDailyQuestListPage.ChestAnimation.Rebind();
            if (needToJump)
            {
                _newDailyQuestListPage.ChestAnimation.Play("Q_chest_twitch");
                _newDailyQuestListPage.ChestAnimation.speed = 1;
            }
            else
            {
                // Layer -1 lets the Animator pick the layer that holds the state.
                _newDailyQuestListPage.ChestAnimation.Play("Q_chest_twitch", -1, 0);
                _newDailyQuestListPage.ChestAnimation.speed = 0;
            }
            _newDailyQuestListPage.ChestAnimation.enabled = needToJump;
        }
        
        /// <summary>
        /// Plays a sprite effect from a claimed points slot to the daily page's scroll image.
        /// </summary>
        private void StartDailyQuestClaimAnimation(Vector3 from)
        {
            // The target is the scroll image position shifted right by half its width; an 80-wide
            // image gives a target 40 units right of its position.
            var to = _newDailyQuestListPage.ScrollImage.transform.position +
              new Vector3(_newDailyQuestListPage.ScrollImage.rectTransform.sizeDelta.x / 2, 0, 0);
            // The effect is tied to the reward scroll object, passed as the destroy link.
            var destroyLink = _questDescriptionPage.RewardScroll.gameObject;
            Sprite icon = _newDailyQuestListPage.ScrollImage.sprite;
            Game.Instance.TryToPlayEffectWithSprite(@from, to, icon, destroyLink);
        }

        /// <summary>
        /// Page group for the older daily layout: only the list, its scroll and the empty and
        /// not-empty pages.
        /// </summary>
        [Serializable]
        private struct DailyQuestListPage : IDailyQuestListPage
        {
            public GameObject Page;
            public GameObject EmptyPage;
            public GameObject NotEmptyPage;
            public RectTransform QuestsContainer;
            public QuestTask QuestViewPrefab;

            public ScrollRect Scroll;

            public GameObject GetPage()
            {
                return Page;
            }

            public GameObject GetEmptyPage()
            {
                return EmptyPage;
            }

            public GameObject GetNotEmptyPage()
            {
                return NotEmptyPage;
            }

            public RectTransform GetQuestsContainer()
            {
                return QuestsContainer;
            }

            public QuestTask GetQuestViewPrefab()
            {
                return QuestViewPrefab;
            }

            public ScrollRect GetScroll()
            {
                return Scroll;
            }
        }

        /// <summary>
        /// Page group for the new daily layout, adding points progress, the chest, the claim-points
        /// button and the refresh timer to the shared list members.
        /// </summary>
        [Serializable]
        private struct NewDailyQuestListPage : IDailyQuestListPage
        {
            public GameObject Page;
            public GameObject EmptyPage;
            public GameObject NotEmptyPage;
            public Text CompleteDailyQuestsLabel;
            public ValueProgressBar Progress;
            public Image ChestImage;
            public GameObject RewardsPanel;
            public Button ClaimPointsButton;
            public Timer RefreshTimer;
            public RectTransform RefreshTimerTooltipTransform;
            public RectTransform QuestsContainer;
            public QuestTask QuestViewPrefab;

            public ScrollRect Scroll;

            public GameObject CustomChestContent;
            public Animator ChestAnimation;
            public Image ScrollImage;
            /// <summary>
            /// Runtime-only flag, not saved by Unity serialization. Set true in Awake and false
            /// after each daily refresh, so only the first progress fill skips animation.
            /// </summary>
            [NonSerialized] public bool IsShowFirstTime;

            public GameObject GetPage()
            {
                return Page;
            }

            public GameObject GetEmptyPage()
            {
                return EmptyPage;
            }

            public GameObject GetNotEmptyPage()
            {
                return NotEmptyPage;
            }

            public RectTransform GetQuestsContainer()
            {
                return QuestsContainer;
            }

            public QuestTask GetQuestViewPrefab()
            {
                return QuestViewPrefab;
            }

            public ScrollRect GetScroll()
            {
                return Scroll;
            }
        }

        /// <summary>
        /// Lets the daily refresh and scroll code treat both daily layouts the same way through
        /// GetDailyQuestsPage.
        /// </summary>
        private interface IDailyQuestListPage
        {
            GameObject GetPage();
            GameObject GetEmptyPage();
            GameObject GetNotEmptyPage();
            RectTransform GetQuestsContainer();
            QuestTask GetQuestViewPrefab();
            ScrollRect GetScroll();
        }

        [Serializable]
        private struct AllChaptersCompletePage
        {
            public GameObject Page;
        }

        /// <summary>
        /// Page shown when a chapter's quests are done, holding the chest image used by the
        /// completion animation.
        /// </summary>
        [Serializable]
        public struct ChapterCompletePage
        {
            public GameObject Page;
            public Image ChestImage;
            public GameObject RibbonImage;
        }

        /// <summary>
        /// Chapter tab controls; QuestsContainer holds the VerticalLayoutGroup whose children are
        /// rebuilt as quest rows.
        /// </summary>
        [Serializable]
        private struct ChapterQuestsListPage
        {
            public GameObject Page;
            public Text Title;
            public Text CompleteChapterLabel;
            public ValueProgressBar Progress;
            public Image ChestRewardImage;
            public GameObject RewardFrame;
            public CanvasGroup ChestCanvasGroup;
            public ScrollRect Scroll;
            public RectTransform QuestsContainer;
            public QuestTask QuestViewPrefab;
            public Text AllChaptersCompleteLabel;
        }

        /// <summary>
        /// Shared description page for the selected quest on either quest tab.
        /// </summary>
        [Serializable]
        private struct QuestDescriptionPage
        {
            public GameObject Page;
            public Text LongDescriptionLabel;
            public Text InProgressLabel;
            public Text CompleteProgressLabel;
            public Text CompleteLabel;
            public ValueProgressBar Progress;
            public RectTransform RewardsContainer;
            public Text RewardAvailableLabel;
            public Text RewardCollectedLabel;
            public Button ClaimRewardButton;
            public Button GoToTaskButton;
            public Button ShowVideoButton;
            public ScrollRect RewardScroll;
        }
    }
}
