/*
 * A dialog type with no members of its own, so every BaseDialog default applies unchanged.
 */
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Dialogs.Invasions
{
    public class InvasionRewardDialog : BaseDialog
    {
    }
}
