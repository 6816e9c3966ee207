using Sh.ServerInteraction;

namespace Sh.Location
{
    /// <summary>
    /// The quests of the location as the server last sent them: the current chapter's quests and
    /// the daily ones.
    /// </summary>
    public class LocationQuests
    {
        private QuestContainer _container = QuestContainer.DefaultInstance;

        public void Init(QuestContainer container)
        {
            _container = container ?? QuestContainer.DefaultInstance;
        }

        public bool HasQuests()
        {
            bool hasChapterQuests = _container.HasChapter && _container.Chapter.QuestsList.Count > 0;
            return hasChapterQuests || !_container.DailyQuestsNullOrEmpty;
        }
    }
}
