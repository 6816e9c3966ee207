/*
 * An empty dialog type that relies entirely on BaseDialog for its behaviour.
 */
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI
{
    public class GoogleCouponDialog : BaseDialog
    {
    }
}
