using Sh.Settings;

namespace Sh.Quests
{
    /// <summary>
    /// One quest as the quest dialog shows it: its settings and, for a chapter quest, its chapter.
    /// </summary>
    public interface IQuestInfo
    {
        Quest GetQuest();
        Chapter GetChapter();
    }
}
