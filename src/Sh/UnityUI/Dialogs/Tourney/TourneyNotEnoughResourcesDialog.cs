/*
 * Confirming hides this dialog and, if a TourneyDialog is active, has it show the navigation to
 * the tourney.
 */
using JetBrains.Annotations;
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Dialogs.Tourney
{
    public class TourneyNotEnoughResourcesDialog : BaseDialog
    {
        [UsedImplicitly]
        public void OnOkClick()
        {
            Hide(true);
            Main.Instance.GuiManager.TryPerformActionOnActiveDialog<TourneyDialog>(dialog => dialog.ShowNavigationToTourney());
        }
    }
}
