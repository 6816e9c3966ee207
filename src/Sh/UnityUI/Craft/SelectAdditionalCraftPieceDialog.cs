using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Craft
{
    public class SelectAdditionalCraftPieceDialog : BaseDialog
    {
        public delegate void OnAdditionalCraftPieceClickedDelegate(AdditionalCraftPieceCarouselItem item);
    }
}
