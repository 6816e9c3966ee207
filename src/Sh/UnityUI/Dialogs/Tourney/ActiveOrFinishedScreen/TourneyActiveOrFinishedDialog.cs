using Sh.ClientCore.Utility;
using Sh.ServerInteraction;
using Sh.ServerInteraction.Commands;
using Sh.Tourney;
using Sh.Tourney.States;
using Sh.UI;
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Dialogs.Tourney.ActiveOrFinishedScreen
{
    /// <summary>
    /// The tourney the player takes part in: its phase, the player's score and the participants,
    /// each attacked once a phase; left while it runs, accepted once it finished.
    /// </summary>
    public class TourneyActiveOrFinishedDialog : BaseDialog
    {
        [SerializeField] private Text _phase;
        [SerializeField] private Text _score;
        [SerializeField] private RectTransform _participantsHolder;
        [SerializeField] private TourneyParticipantPanel _participantPrefab;
        [SerializeField] private GameObject _leaveButton;
        [SerializeField] private GameObject _finishButton;

        private static TourneyManager Manager
        {
            get { return Main.Instance.Session.TourneyManager; }
        }

        private void Start()
        {
            Manager.StateChanged += Refresh;
            Refresh();
        }

        private void OnDestroy()
        {
            Manager.StateChanged -= Refresh;
        }

        /// <summary>
        /// A state this dialog can't show (the tourney left or accepted, or closed) hands over to
        /// the dialog that shows it.
        /// </summary>
        private void Refresh()
        {
            ITourneyStateUiHelper uiHelper = Manager.GetState().GetUiHelper();
            if (!uiHelper.CanDisplayInActiveDialog())
            {
                Manager.StateChanged -= Refresh;
                Hide(true);
                uiHelper.TryOpenUi();
                return;
            }
            uiHelper.DisplayInActiveDialog(this);
            TourneyState state = Manager.Common.State;
            bool finished = state.Type == TourneyStateType.TOURNEY_STATE_FINISHED;
            _phase.text = StringUtils.FormatInt(state.PhaseNum) + "/" + StringUtils.FormatInt(DataHelper.Tourney.PhasesCount);
            _score.text = StringUtils.FormatInt(state.Score);
            _leaveButton.SetActive(!finished);
            _finishButton.SetActive(finished);
            _participantsHolder.DestroyChildren();
            foreach (TourneyState.Types.Participant participant in state.ParticipantsList)
            {
                Instantiate(_participantPrefab, _participantsHolder, false).Init(participant, !finished && !participant.Attacked);
            }
        }

        /// <summary>
        /// Attacks the participant in the current phase; the server sends the state the attack leaves.
        /// </summary>
        public void Attack(int participantId)
        {
            TourneyCommands.Attack(participantId, Manager.Common.State.PhaseNum, null, null);
        }

        public void OnLeaveClick()
        {
            TourneyCommands.LeaveTourney(null, null);
        }

        public void OnFinishClick()
        {
            TourneyCommands.FinishTourney(null, null);
        }
    }
}
