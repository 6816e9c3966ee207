using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Offer
{
    /// <summary>
    /// A tooltip with no members of its own beyond BaseTooltip.
    /// </summary>
    public class OfferInfoTooltip : BaseTooltip
    {
    }
}
