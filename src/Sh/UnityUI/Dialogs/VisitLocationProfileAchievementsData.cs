/*
 * Builds achievement data for a visited location from a list of entries. It counts completed
 * levels against the total levels of every achievement referenced, then wraps both counts and the
 * list in an AchievementsContainer for display.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UnityUI.Dialogs.Achievements;

namespace Sh.UnityUI.Dialogs
{
    public class VisitLocationProfileAchievementsData : IProfileAchievementsData
    {
        private readonly AchievementsContainer _data;

        public VisitLocationProfileAchievementsData(ReadOnlyCollection<AchievementEntry> achievements)
        {
            int currentProgress = 0, totalProgress = 0;

            var list = achievements.ToList();

            foreach (var entry in list)
            {
                var achievement = DataHelper.Achievements.GetAchievement(entry.Id);
                // Levels below entry.Level count as done. The current level also counts when its
                // progress is positive and equals that level's limit: Level 3 at level 3's limit
                // adds 3, otherwise 2. Progress 0 short-circuits before LevelsList is indexed.
                bool levelComplete = entry.Progress > 0 && achievement.LevelsList[entry.Level - 1].Limit == entry.Progress;
                currentProgress += levelComplete ? 1 : 0;
                currentProgress += entry.Level - 1;
                totalProgress += achievement.LevelsList.Count;
            }

            _data = AchievementsContainer.CreateForVisitedLocation(list, currentProgress, totalProgress);
        }

        public int CurrentProgress { get { return _data.CurrentProgress; } }
        public int TotalProgress { get { return _data.TotalProgress; } }

        public void OpenAchievementsDialog()
        {
            var achievementDialog = Main.Instance.GuiManager.ShowDialog<Dialogs.Achievements.AchievementDialog>();
            achievementDialog.Init(_data);
        }
    }
}
