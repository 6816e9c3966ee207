using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI
{
    /// <summary>
    /// Tells of the server's planned stop (ServerPlannedStopCommand holds the times).
    /// </summary>
    public class ServerPlannedStopDialog : BaseDialog
    {
    }
}
