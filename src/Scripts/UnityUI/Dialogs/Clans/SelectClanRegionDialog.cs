using Sh.UnityUI.GuiSystem;

namespace Scripts.UnityUI.Dialogs.Clans
{
    public class SelectClanRegionDialog : BaseDialog
    {
    }
}
