namespace Sh.UnityUI
{
    /// <summary>
    /// The reduced settings shown during the main tutorial.
    /// </summary>
    public class SettingsDialogTutorial : SettingsDialog
    {
    }
}
