/*
 * Declares a point editing dialog adding nothing to BaseDialog.
 */
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Dialogs.ClanWars
{
    public class ClanWarEditPointDialog : BaseDialog
    {
    }
}
