namespace Sh.UnityUI.GuiSystem
{
    public interface ITutorialGuiManager
    {
        /// <summary>
        /// Hides the tutorial view, if one is shown.
        /// </summary>
        void StopTutorialView();
    }
}
