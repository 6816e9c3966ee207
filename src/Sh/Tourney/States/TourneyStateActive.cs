using Sh.UnityUI.Dialogs.Tourney;

namespace Sh.Tourney.States
{
    /// <summary>
    /// The player takes part in a tourney, running or finished: it is shown in the active dialog.
    /// </summary>
    public class TourneyStateActive : TourneyStateAvailable
    {
        private readonly bool _finished;

        public TourneyStateActive(bool finished)
        {
            _finished = finished;
        }

        public override bool CanDisplayInPrepareDialog()
        {
            return false;
        }

        public override bool CanDisplayInActiveDialog()
        {
            return true;
        }

        public override TourneyNotificationPanelController.PanelState GetNotificationPanelState()
        {
            return _finished ? TourneyNotificationPanelController.PanelState.Finished : TourneyNotificationPanelController.PanelState.Active;
        }
    }
}
