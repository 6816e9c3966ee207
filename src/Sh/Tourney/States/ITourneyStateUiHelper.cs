/*
 * UI policy for one tourney state, answering whether tutorials, chat, opening from another
 * location and each dialog are available, and filling the prepare or active dialog. Queries sit
 * beside their actions, such as CanDisplayInPrepareDialog with DisplayInPrepareDialog and
 * IsUiAvailable with GetUiUnavailableMessage.
 */
using Sh.UnityUI.Dialogs.Tourney;
using Sh.UnityUI.Dialogs.Tourney.ActiveOrFinishedScreen;

namespace Sh.Tourney.States
{
    public interface ITourneyStateUiHelper
    {
        bool CanStartTourneyTutorial();
        TourneyNotificationPanelController.PanelState GetNotificationPanelState();
        void UpdateGameTime();
        void TryOpenUi();
        bool CanBeOpenedOnOtherLocation();
        bool CanDisplayInPrepareDialog();
        void DisplayInPrepareDialog(TourneyDialog tourneyDialog);
        bool CanDisplayInActiveDialog();
        void DisplayInActiveDialog(TourneyActiveOrFinishedDialog tourneyDialog);
        void DisplayUiUnavailableMessage();
        bool ChatAvailable();
        bool CanSendChatMessages();
        bool IsUiAvailable();
        string GetUiUnavailableMessage();
    }
}
