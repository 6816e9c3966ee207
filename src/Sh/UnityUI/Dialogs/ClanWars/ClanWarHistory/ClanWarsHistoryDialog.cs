/*
 * Declares a history dialog type with no behaviour beyond BaseDialog's.
 */
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Dialogs.ClanWars.ClanWarHistory
{
    public class ClanWarsHistoryDialog : BaseDialog
    {
    }
}
