/*
 * Declares the watch-lottery-ad dialog type, which adds no members to BaseDialog.
 */
using Sh.UnityUI.GuiSystem;

namespace Sh.Lottery
{
    public class WatchLotteryAdDialog : BaseDialog
    {
    }
}
