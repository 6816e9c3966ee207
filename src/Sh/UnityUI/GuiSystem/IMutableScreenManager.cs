namespace Sh.UnityUI.GuiSystem
{
    public interface IMutableScreenManager : IScreenManager
    {
        /// <summary>
        /// Makes a screen of type T the current one, hiding the previous screen.
        /// </summary>
        T ShowScreen<T>() where T : BaseScreen;
    }
}
