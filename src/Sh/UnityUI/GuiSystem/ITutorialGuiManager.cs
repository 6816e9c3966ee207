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
    }
}
