using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI
{
    /// <summary>
    /// The log of the attacks on the player's location.
    /// </summary>
    public class AttackLogDialog : BaseDialog
    {
    }
}
