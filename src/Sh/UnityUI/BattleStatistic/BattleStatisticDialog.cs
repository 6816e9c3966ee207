using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.BattleStatistic
{
    public class BattleStatisticDialog : BaseDialog
    {
    }
}
