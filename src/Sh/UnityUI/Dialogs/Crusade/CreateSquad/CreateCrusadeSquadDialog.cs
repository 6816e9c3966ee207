/*
 * Declares no members of its own, so every behaviour comes from BaseDialog.
 */
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Dialogs.Crusade.CreateSquad
{
    public class CreateCrusadeSquadDialog : BaseDialog
    {
    }
}
