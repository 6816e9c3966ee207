using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Dialogs.Tourney.ActiveOrFinishedScreen
{
    public class TourneyActiveOrFinishedDialog : BaseDialog
    {
    }
}
