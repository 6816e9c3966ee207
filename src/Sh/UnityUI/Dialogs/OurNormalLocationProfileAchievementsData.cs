/*
 * Builds the achievement container once, at construction, through
 * AchievementsContainer.CreateForOurLocation, and reports its current and total progress. Opening
 * the dialog shows AchievementDialog and hands it that same container.
 */
using Sh.Settings;
using Sh.UnityUI.Dialogs.Achievements;

namespace Sh.UnityUI.Dialogs
{
    public class OurNormalLocationProfileAchievementsData : IProfileAchievementsData
    {
        private readonly AchievementsContainer _data;

        public OurNormalLocationProfileAchievementsData()
        {
            _data = AchievementsContainer.CreateForOurLocation();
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
