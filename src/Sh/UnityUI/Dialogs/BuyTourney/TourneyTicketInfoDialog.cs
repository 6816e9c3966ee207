/*
 * Declares a dialog type that adds nothing to BaseDialog.
 */
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Dialogs.BuyTourney
{
    public class TourneyTicketInfoDialog : BaseDialog
    {
    }
}
