using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Screens
{
    public class LocationEditorScreen : BaseScreen
    {
    }
}
