namespace Sh.UnityUI.GuiSystem
{
    /// <summary>
    /// Shadow drawn behind a dialog.
    /// </summary>
    public enum DialogBackgroundType
    {
        Default,
        Transparent
    }
}
