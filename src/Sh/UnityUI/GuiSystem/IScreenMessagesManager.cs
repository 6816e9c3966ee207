namespace Sh.UnityUI.GuiSystem
{
    public interface IScreenMessagesManager
    {
        /// <summary>
        /// Shows a short message over the screen that goes away by itself.
        /// </summary>
        void ShowMessage(string message);

        void ShowMessage(string message, UnityEngine.Color color);
    }
}
