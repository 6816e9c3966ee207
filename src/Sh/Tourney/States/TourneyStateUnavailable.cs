/*
 * Turns the tourney UI off for a reason the server gave. With IsUiAvailable false, every inherited
 * check returns false and the panel is hidden. Opening the UI shows a localized message keyed by
 * the reason.
 */
using Reason = Sh.ServerInteraction.TourneyStateUnavailable.Types.Reason;
using Sh.UnityUI.Dialogs.Tourney;

namespace Sh.Tourney.States
{
    /// <summary>
    /// The tourney is closed for the reason the server gave.
    /// </summary>
    public class TourneyStateUnavailable : TourneyStateAvailable
    {
        private readonly Reason _reason;

        public TourneyStateUnavailable(Reason reason)
        {
            _reason = reason;
        }

        public Reason GetReason()
        {
            return _reason;
        }

        public override bool IsUiAvailable()
        {
            return false;
        }

        public override string GetUiUnavailableMessage()
        {
            // The key is the fixed prefix plus the reason's enum name, so each reason needs its
            // own localization entry.
            return Localization.Get("LID.Tourney.Unavailable." + _reason);
        }

        public override TourneyNotificationPanelController.PanelState GetNotificationPanelState()
        {
            return TourneyNotificationPanelController.PanelState.Hidden;
        }
    }
}
