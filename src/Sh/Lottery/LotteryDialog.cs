/*
 * Declares a lottery dialog type that adds no members to BaseDialog.
 */
using Sh.UnityUI.GuiSystem;

namespace Sh.Lottery
{
    public class LotteryDialog : BaseDialog
    {
    }
}
