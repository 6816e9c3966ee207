using Sh.ServerInteraction;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Dialogs.Tourney.ActiveOrFinishedScreen
{
    /// <summary>
    /// One participant of the player's tourney: the name, and the attack while it may be attacked.
    /// </summary>
    public class TourneyParticipantPanel : MonoBehaviour
    {
        [SerializeField] private Text _name;
        [SerializeField] private GameObject _attackButton;

        private int _participantId;

        public void Init(TourneyState.Types.Participant participant, bool canAttack)
        {
            _participantId = participant.Character.Id;
            _name.text = participant.Character.Name;
            _attackButton.SetActive(canAttack);
        }

        public void OnAttackClick()
        {
            GetComponentInParent<TourneyActiveOrFinishedDialog>().Attack(_participantId);
        }
    }
}
