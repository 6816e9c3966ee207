using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Dialogs.Achievements
{
    /// <summary>
    /// The list of achievements of a location, the player's own or a visited one, with its
    /// progress.
    /// </summary>
    public class AchievementDialog : BaseDialog
    {
        private AchievementsContainer _data;

        public void Init(AchievementsContainer data)
        {
            _data = data;
        }
    }
}
