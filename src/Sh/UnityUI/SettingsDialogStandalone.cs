namespace Sh.UnityUI
{
    /// <summary>
    /// The settings dialog of the standalone (desktop) build.
    /// </summary>
    public class SettingsDialogStandalone : SettingsDialog
    {
    }
}
