namespace Sh.UnityUI.GuiSystem
{
    /// <summary>
    /// Full-screen element; the screen manager keeps one current screen at a time.
    /// </summary>
    public class BaseScreen : GuiBase
    {
        /// <summary>
        /// Back on a screen is the screen's own business: by default it does nothing.
        /// </summary>
        public override void HandleBack()
        {
        }
    }
}
