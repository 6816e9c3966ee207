using System.Linq;
using Sh.ServerInteraction;
using Sh.Settings;
using Quest = Sh.Settings.Quest;

namespace Sh.Quests
{
    /// <summary>
    /// A quest of the current chapter. No chapter means all chapters are complete; a chapter
    /// without a quest means its quests are all claimed and the chapter reward waits.
    /// </summary>
    public class ChapterQuestInfo : IQuestInfo
    {
        private readonly Chapter _chapter;
        private readonly Quest _quest;

        private ChapterQuestInfo(Chapter chapter, Quest quest)
        {
            _chapter = chapter;
            _quest = quest;
        }

        /// <summary>
        /// The current chapter with the first quest of its sorted list.
        /// </summary>
        public static ChapterQuestInfo CreateDefault()
        {
            return CreateNextDefaultQuestInfo(null);
        }

        public static ChapterQuestInfo CreateWithQuestEntry(QuestEntry questEntry)
        {
            return new ChapterQuestInfo(Game.Instance.Location.Quests.ChapterQuests.CurrentChapter,
                DataHelper.Quests.GetQuest(questEntry.Id));
        }

        /// <summary>
        /// The default quest of the current chapter other than the one just claimed.
        /// </summary>
        public static ChapterQuestInfo CreateNextDefaultQuestInfo(ChapterQuestInfo claimed)
        {
            ChapterQuestManager chapterQuests = Game.Instance.Location.Quests.ChapterQuests;
            ChapterQuestInfo next = chapterQuests.GetSortedQuestInfoList(false).FirstOrDefault(info =>
                claimed == null || claimed.GetQuest() == null || info.GetQuest().Id != claimed.GetQuest().Id);
            return next ?? new ChapterQuestInfo(chapterQuests.CurrentChapter, null);
        }

        public Quest GetQuest()
        {
            return _quest;
        }

        public Chapter GetChapter()
        {
            return _chapter;
        }
    }
}
