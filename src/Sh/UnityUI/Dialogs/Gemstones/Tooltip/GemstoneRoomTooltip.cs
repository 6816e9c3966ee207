/*
 * Adds no fields or methods; the tooltip behaves exactly as BaseTooltip does.
 */
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Dialogs.Gemstones.Tooltip
{
    public class GemstoneRoomTooltip : BaseTooltip
    {
    }
}
