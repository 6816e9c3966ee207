/*
 * Describes the open tourney state, and the state also serves as its own UI helper. Every
 * availability check is derived from IsUiAvailable: tutorial, prepare dialog, chat and sending
 * messages. A subclass that overrides that one method therefore changes them all. TryOpenUi picks
 * what to show: the unavailable message when the UI is off, the active-or-finished dialog when
 * CanDisplayInActiveDialog allows it, otherwise the prepare dialog.
 */
using Sh.UnityUI.Dialogs.Tourney;
using Sh.UnityUI.Dialogs.Tourney.ActiveOrFinishedScreen;

namespace Sh.Tourney.States
{
    /// <summary>
    /// The tourney is open: its dialog, tutorial and chat are available; a state is its own UI helper.
    /// </summary>
    public class TourneyStateAvailable : ITourneyState, ITourneyStateUiHelper
    {
        /// <summary>
        /// Returns the state itself, so callers of the helper see this object's overrides.
        /// </summary>
        public ITourneyStateUiHelper GetUiHelper()
        {
            return this;
        }

        public virtual bool IsUiAvailable()
        {
            return true;
        }

        public virtual string GetUiUnavailableMessage()
        {
            return string.Empty;
        }

        public virtual bool CanStartTourneyTutorial()
        {
            return IsUiAvailable();
        }

        public virtual TourneyNotificationPanelController.PanelState GetNotificationPanelState()
        {
            return TourneyNotificationPanelController.PanelState.Prepare;
        }

        /// <summary>
        /// Nothing in this state runs on game time.
        /// </summary>
        public void UpdateGameTime()
        {
        }

        /// <summary>
        /// The checks run in order: unavailability wins over the active dialog, and the prepare
        /// dialog is the fallback. CanDisplayInActiveDialog is false in this class, so an available
        /// tourney opens TourneyDialog unless a subclass overrides that check.
        /// </summary>
        public void TryOpenUi()
        {
            if (!IsUiAvailable())
            {
                DisplayUiUnavailableMessage();
                return;
            }
            if (CanDisplayInActiveDialog())
            {
                Main.Instance.GuiManager.ShowDialog<TourneyActiveOrFinishedDialog>();
                return;
            }
            Main.Instance.GuiManager.ShowDialog<TourneyDialog>();
        }

        public bool CanBeOpenedOnOtherLocation()
        {
            return false;
        }

        public virtual bool CanDisplayInPrepareDialog()
        {
            return IsUiAvailable();
        }

        public void DisplayInPrepareDialog(TourneyDialog tourneyDialog)
        {
            tourneyDialog.gameObject.SetActive(true);
        }

        public virtual bool CanDisplayInActiveDialog()
        {
            return false;
        }

        public void DisplayInActiveDialog(TourneyActiveOrFinishedDialog tourneyDialog)
        {
            tourneyDialog.gameObject.SetActive(true);
        }

        public void DisplayUiUnavailableMessage()
        {
            Main.Instance.GuiManager.ShowMessage(GetUiUnavailableMessage());
        }

        public virtual bool ChatAvailable()
        {
            return IsUiAvailable();
        }

        public virtual bool CanSendChatMessages()
        {
            return ChatAvailable();
        }
    }
}
