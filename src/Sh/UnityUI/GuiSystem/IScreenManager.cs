namespace Sh.UnityUI.GuiSystem
{
    public interface IScreenManager
    {
        bool HasScreen<T>() where T : BaseScreen;

        /// <summary>
        /// The shown or cached screen of type T, or null.
        /// </summary>
        T GetScreen<T>() where T : BaseScreen;

        bool IsCurrentScreen<T>() where T : BaseScreen;
    }
}
