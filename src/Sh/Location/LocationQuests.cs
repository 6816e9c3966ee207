/*
 * Holds the last quest container from the server and answers the quest UI with reward states, sort
 * order, progress, limits, rewards, navigation and claims. Init feeds the chapter and daily
 * managers and raises ChangedEvent; ApplyState sets the daily points first and then calls Init. A
 * claimed id stays in _claimsSent from sending until the command's callback runs, so the quest
 * shows as waiting meanwhile and cannot be claimed twice. Entries are found by quest id in the
 * chapter or daily list, depending on the info's type.
 */
using System.Collections.Generic;
using Sh.Quests;
using Sh.ServerInteraction;
using Sh.ServerInteraction.Commands;
using Sh.Settings;

namespace Sh.Location
{
    /// <summary>
    /// The quests of the location as the server last sent them: the current chapter's quests and
    /// the daily ones.
    /// </summary>
    public class LocationQuests
    {
        /// <summary>
        /// Never null: it starts as the default instance, and a null container falls back to it.
        /// </summary>
        private QuestContainer _container = QuestContainer.DefaultInstance;
        /// <summary>
        /// Quest ids whose claim has been sent; an id leaves the set when the callback given to
        /// ClaimQuestReward runs.
        /// </summary>
        private readonly HashSet<int> _claimsSent = new HashSet<int>();

        public readonly ChapterQuestManager ChapterQuests = new ChapterQuestManager();
        public readonly DailyQuestManager DailyQuests = new DailyQuestManager();
        public readonly LockableVoidEvent ChangedEvent = new LockableVoidEvent();

        public void Init(QuestContainer container)
        {
            _container = container ?? QuestContainer.DefaultInstance;
            ChapterQuests.Init(_container.Chapter);
            DailyQuests.Init(_container);
            ChangedEvent.Call();
        }

        /// <summary>
        /// The server's answer to a quest request: the points go in before the quests, whose
        /// events redraw the pages.
        /// </summary>
        public void ApplyState(QuestStateResponse state)
        {
            // Without a chest id the points are set with a null chest.
            DailyQuests.SetPoints(state.DailyPoints, state.HasDailyPointsChestId ? state.DailyPointsChestId : (int?) null);
            Init(state.Quests);
        }

        /// <summary>
        /// A quest no longer in the server's lists was claimed.
        /// </summary>
        public RewardCollectState GetRewardCollectState(IQuestInfo questInfo)
        {
            QuestEntry entry = FindEntry(questInfo);
            // Checked first, so a claimed entry reads Collected even while its claim is still
            // pending.
            if (entry == null || entry.RewardClaimed)
                return RewardCollectState.Collected;
            if (_claimsSent.Contains(entry.Id))
                return RewardCollectState.WaitForResponse;
            // With a limit of 5, progress 5 gives Available and progress 4 gives InProgress.
            return entry.Progress >= GetLimit(questInfo) ? RewardCollectState.Available : RewardCollectState.InProgress;
        }

        /// <summary>
        /// Lists show claimable quests first and claimed ones last.
        /// </summary>
        public static int GetSortOrder(RewardCollectState state)
        {
            switch (state)
            {
                case RewardCollectState.Available: return 0;
                case RewardCollectState.WaitForResponse: return 1;
                case RewardCollectState.InProgress: return 2;
                // Collected and any other state sort last.
                default: return 3;
            }
        }

        public int GetProgress(IQuestInfo questInfo)
        {
            QuestEntry entry = FindEntry(questInfo);
            // A missing entry counts as done and reports the full limit; otherwise progress is
            // capped, so 7 of 5 reads 5.
            return entry == null ? GetLimit(questInfo) : System.Math.Min(entry.Progress, GetLimit(questInfo));
        }

        public int GetLimit(IQuestInfo questInfo)
        {
            // A quest without a task counts as a single step.
            return questInfo.GetQuest().HasTask ? questInfo.GetQuest().Task.Limit : 1;
        }

        public IList<Reward> GetRewardList(IQuestInfo questInfo)
        {
            return questInfo.GetQuest().RewardsList;
        }

        public IList<Reward> GetAdditionalRewardList(IQuestInfo questInfo)
        {
            return questInfo.GetQuest().AdditionalRewardsList;
        }

        public bool IsAdQuest(IQuestInfo questInfo)
        {
            return DataHelper.Quests.IsAdQuest(questInfo.GetQuest().Id);
        }

        public bool HasNavigate(IQuestInfo questInfo)
        {
            return questInfo != null && questInfo.GetQuest() != null && questInfo.GetQuest().HasNavigation;
        }

        /// <summary>
        /// Closes the quest dialog and opens the first open battle of the quest's navigation on its zone map.
        /// </summary>
        public void Navigate(IQuestInfo questInfo)
        {
            if (!HasNavigate(questInfo))
                return;
            var navigation = questInfo.GetQuest().Navigation;
            TravelZone zone;
            TravelPoint point;
            Main.Instance.TravelMap.GetAvailableTravelPoint(out zone, out point, navigation.IncludeInvasions,
                navigation.BattleTypesList, navigation.ExceptionsPointIdList);
            // A null point means no battle matches the navigation's invasion, battle type and
            // exception filters, so only a message is shown.
            if (point == null)
            {
                Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.Quest.NoAvailableBattle"));
                return;
            }
            Main.Instance.GuiManager.TryPerformActionOnActiveDialog<Welrevel.UnityUI.QuestDialog>(dialog => dialog.Hide(false));
            Main.Instance.TravelMap.ShowZoneMapPoint(zone.ZoneId, point.Id);
        }

        public void ClaimReward(IQuestInfo questInfo)
        {
            int questId = questInfo.GetQuest().Id;
            // A repeated claim while one is pending stops here and sends nothing.
            if (!_claimsSent.Add(questId))
                return;
            // The callback frees the id, so the state again follows the server's quest lists.
            QuestCommands.ClaimQuestReward(questId, () => _claimsSent.Remove(questId));
            // Raised after the id is marked, so lists redraw the quest as WaitForResponse.
            ChangedEvent.Call();
        }

        private QuestEntry FindEntry(IQuestInfo questInfo)
        {
            if (questInfo == null || questInfo.GetQuest() == null)
                return null;
            // Chapter infos search the chapter entries; every other info searches the daily
            // entries.
            IList<QuestEntry> entries = questInfo is ChapterQuestInfo ? ChapterQuests.QuestEntryList : DailyQuests.GetQuestEntries();
            foreach (QuestEntry entry in entries)
            {
                if (entry.Id == questInfo.GetQuest().Id)
                    return entry;
            }
            return null;
        }

        public bool HasQuests()
        {
            // True when the chapter has at least one quest or the daily quests are not empty.
            bool hasChapterQuests = _container.HasChapter && _container.Chapter.QuestsList.Count > 0;
            return hasChapterQuests || !_container.DailyQuestsNullOrEmpty;
        }
    }
}
