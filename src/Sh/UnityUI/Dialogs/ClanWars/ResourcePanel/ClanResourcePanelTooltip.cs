/*
 * Declares a tooltip type that adds no members to BaseTooltip.
 */
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Dialogs.ClanWars.ResourcePanel
{
    public class ClanResourcePanelTooltip : BaseTooltip
    {
    }
}
