/*
 * Keeps the three tab toggles, the parent QuestDialog's page and the tab counters in step. Awake
 * hooks each toggle to OnTabToggled, and Start opens the chapter tab if nothing was chosen yet.
 * SelectTab records the page, sets the toggles, tells the dialog and refreshes the counters.
 * _currentPageType is the shared state that stops toggle events from selecting the same tab twice.
 */
using System.Linq;
using Sh.Quests;
using UnityEngine;
using UnityEngine.UI;
using Welrevel.UnityUI;

namespace Sh.UnityUI
{
    /// <summary>
    /// The tabs of the quest dialog (indexed by QuestPageType) with the counters of claimable
    /// quests and unread posts.
    /// </summary>
    public class QuestPageControl : MonoBehaviour
    {
        [SerializeField] private Toggle _chapterTab;
        [SerializeField] private Toggle _dailyTab;
        [SerializeField] private Toggle _socialTab;
        [SerializeField] private Text _chapterCounter;
        [SerializeField] private Text _dailyCounter;
        [SerializeField] private Text _socialCounter;

        /// <summary>
        /// Stays null until the first SelectTab, which is how Start tells whether a caller already
        /// chose a tab.
        /// </summary>
        private QuestPageType? _currentPageType;

        private void Awake()
        {
            _chapterTab.onValueChanged.AddListener(isOn => OnTabToggled(isOn, QuestPageType.ChapterQuestPage));
            _dailyTab.onValueChanged.AddListener(isOn => OnTabToggled(isOn, QuestPageType.DailyQuestPage));
            _socialTab.onValueChanged.AddListener(isOn => OnTabToggled(isOn, QuestPageType.FakeSocialPage));
        }

        private void Start()
        {
            // The dialog opens on the chapter tab unless a caller already chose one.
            if (_currentPageType == null)
                SelectTab((int) QuestPageType.ChapterQuestPage);
        }

        private void OnTabToggled(bool isOn, QuestPageType pageType)
        {
            // Toggles switched off, and toggles switched on by SelectTab itself, are ignored here.
            if (isOn && _currentPageType != pageType)
                SelectTab((int) pageType);
        }

        public QuestPageType GetCurrentPageType()
        {
            // Before any tab is selected, this reports the chapter page.
            return _currentPageType ?? QuestPageType.ChapterQuestPage;
        }

        public void SelectTab(int index)
        {
            QuestPageType pageType = (QuestPageType) index;
            // Must be set before the toggles change, because setting isOn fires OnTabToggled,
            // which only stops on this value.
            _currentPageType = pageType;
            _chapterTab.isOn = pageType == QuestPageType.ChapterQuestPage;
            _dailyTab.isOn = pageType == QuestPageType.DailyQuestPage;
            _socialTab.isOn = pageType == QuestPageType.FakeSocialPage;

            // The control must sit under a QuestDialog. An index outside 0–2 reaches the default
            // branch, which opens the social page with no toggle on.
            QuestDialog dialog = GetComponentInParent<QuestDialog>();
            switch (pageType)
            {
                case QuestPageType.ChapterQuestPage:
                    dialog.OnSelectChapterQuests();
                    break;
                case QuestPageType.DailyQuestPage:
                    dialog.OnSelectDailyQuests();
                    break;
                default:
                    dialog.OnSelectFakeSocial();
                    break;
            }
            UpdateCounters();
        }

        public void UpdateCounters()
        {
            var quests = Game.Instance.Location.Quests;
            // Counts the chapter quests whose reward is ready to collect.
            SetCounter(_chapterCounter, quests.ChapterQuests.GetSortedQuestInfoList(false)
                .Count(info => quests.GetRewardCollectState(info) == RewardCollectState.Available));
            SetCounter(_dailyCounter, quests.DailyQuests.GetNewQuestCount());
            SetCounter(_socialCounter, FakeSocialNetworkState.GetUnreadWallpostCount());
        }

        private static void SetCounter(Text counter, int count)
        {
            counter.text = count.ToString();
            // A zero count hides the badge.
            counter.gameObject.SetActive(count > 0);
        }
    }
}
