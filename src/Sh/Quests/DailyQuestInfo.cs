using Sh.ServerInteraction;
using Sh.Settings;
using Quest = Sh.Settings.Quest;

namespace Sh.Quests
{
    /// <summary>
    /// A daily quest the server sent; daily quests belong to no chapter.
    /// </summary>
    public class DailyQuestInfo : IQuestInfo
    {
        private readonly Quest _quest;

        private DailyQuestInfo(Quest quest)
        {
            _quest = quest;
        }

        public static DailyQuestInfo Create(QuestEntry questEntry)
        {
            return new DailyQuestInfo(DataHelper.Quests.GetQuest(questEntry.Id));
        }

        public Quest GetQuest()
        {
            return _quest;
        }

        public Chapter GetChapter()
        {
            return null;
        }
    }
}
