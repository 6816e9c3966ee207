/*
 * Declares a tooltip type with no behaviour beyond BaseTooltip's.
 */
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.BattleStatistic
{
    public class BattleStatisticTooltip : BaseTooltip
    {
    }
}
