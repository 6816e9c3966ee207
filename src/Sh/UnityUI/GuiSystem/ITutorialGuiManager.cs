namespace Sh.UnityUI.GuiSystem
{
    public interface ITutorialGuiManager
    {
        /// <summary>
        /// Hides the tutorial view, if one is shown.
        /// </summary>
        void StopTutorialView();

        /// <summary>
        /// The shown tutorial view, or null.
        /// </summary>
        Sh.UnityUI.Tutorial.TutorialViewController GetTutorialView();

        /// <summary>
        /// Shows the tutorial view, made anew when none is shown, as the shown one.
        /// </summary>
        Sh.UnityUI.Tutorial.TutorialViewController ShowTutorialView();
    }
}
