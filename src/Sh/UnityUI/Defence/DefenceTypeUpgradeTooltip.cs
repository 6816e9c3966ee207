/*
 * Declares a tooltip type whose behaviour is all BaseTooltip's.
 */
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Defence
{
    public class DefenceTypeUpgradeTooltip : BaseTooltip
    {
    }
}
