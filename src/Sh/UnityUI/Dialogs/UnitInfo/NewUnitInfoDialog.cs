/*
 * A dialog type with no members; all behaviour comes from BaseDialog.
 */
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Dialogs.UnitInfo
{
    public class NewUnitInfoDialog : BaseDialog
    {
    }
}
