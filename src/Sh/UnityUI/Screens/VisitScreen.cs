/*
 * A screen with no members of its own beyond BaseScreen.
 */
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Screens
{
    public class VisitScreen : BaseScreen
    {
    }
}
