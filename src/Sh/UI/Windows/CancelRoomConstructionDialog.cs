/*
 * Declares a dialog type with nothing beyond BaseDialog's own behaviour.
 */
using Sh.UnityUI.GuiSystem;

namespace Sh.UI.Windows
{
    public class CancelRoomConstructionDialog : BaseDialog
    {
    }
}
