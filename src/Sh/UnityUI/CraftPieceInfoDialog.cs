using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI
{
    public class CraftPieceInfoDialog : BaseDialog
    {
    }
}
