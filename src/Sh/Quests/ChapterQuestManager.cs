using System;
using System.Collections.Generic;
using System.Linq;
using Sh.Location;
using Sh.ServerInteraction;
using Sh.ServerInteraction.Commands;
using Sh.Settings;
using UnityEngine;

namespace Sh.Quests
{
    /// <summary>
    /// The current chapter as the server last sent it: its unclaimed quests and its chest.
    /// </summary>
    public class ChapterQuestManager
    {
        private ChapterEntry _entry;

        public event Action<QuestEntry> OnQuestProgressChanged;
        public event Action<QuestEntry> OnQuestAdded;

        /// <summary>
        /// Null once every chapter is complete.
        /// </summary>
        public Chapter CurrentChapter
        {
            get { return _entry == null || _entry.RewardClaimed ? null : DataHelper.Quests.GetChapter(_entry.Id); }
        }

        public IList<QuestEntry> QuestEntryList
        {
            get { return _entry == null ? new List<QuestEntry>() : (IList<QuestEntry>) _entry.QuestsList; }
        }

        /// <summary>
        /// Raises the events for quests that are new or whose progress changed since the last state.
        /// </summary>
        public void Init(ChapterEntry entry)
        {
            IList<QuestEntry> oldList = QuestEntryList;
            _entry = entry;
            foreach (QuestEntry quest in QuestEntryList)
            {
                QuestEntry old = oldList.FirstOrDefault(q => q.Id == quest.Id);
                if (old == null)
                    OnQuestAdded?.Invoke(quest);
                else if (old.Progress != quest.Progress || old.RewardClaimed != quest.RewardClaimed)
                    OnQuestProgressChanged?.Invoke(quest);
            }
        }

        /// <summary>
        /// The current chapter, or the last one when all are complete.
        /// </summary>
        public Chapter GetCurrentChapter()
        {
            return CurrentChapter ?? DataHelper.Quests.GetAllChapters().LastOrDefault();
        }

        public int GetTotalQuestCount(Chapter chapter)
        {
            return chapter.QuestIdsList.Count;
        }

        /// <summary>
        /// Claimed quests leave the server's list, so the quests not in it (or claimed) are complete.
        /// </summary>
        public int GetCompletedQuestCount(Chapter chapter)
        {
            return GetTotalQuestCount(chapter) - QuestEntryList.Count(q => !q.RewardClaimed);
        }

        public IList<ChapterQuestInfo> GetSortedQuestInfoList(bool withCollected)
        {
            LocationQuests quests = Game.Instance.Location.Quests;
            return QuestEntryList
                .Where(q => withCollected || !q.RewardClaimed)
                .Select(ChapterQuestInfo.CreateWithQuestEntry)
                .Where(info => info.GetQuest() != null)
                .OrderBy(info => LocationQuests.GetSortOrder(quests.GetRewardCollectState(info)))
                .ThenBy(info => info.GetQuest().Id)
                .ToList();
        }

        public Chest GetChapterReward()
        {
            Chapter chapter = CurrentChapter;
            return chapter != null && chapter.HasChestId ? DataHelper.GetChest(chapter.ChestId) : null;
        }

        public Sprite GetChapterRewardSprite()
        {
            Chest chest = GetChapterReward();
            return chest != null ? chest.GetIcon() : null;
        }

        public void ClaimChapterReward()
        {
            QuestCommands.ClaimChapterReward();
        }
    }
}
