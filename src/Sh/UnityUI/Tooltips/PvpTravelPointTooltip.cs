using Sh.ServerInteraction;
using Sh.UnityUI.GuiSystem;
using Sh.UnityUI.Screens;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Tooltips
{
    /// <summary>
    /// The opponent of a PvP map point; a throbber shows until the point's info arrives.
    /// </summary>
    public class PvpTravelPointTooltip : BaseTooltip
    {
        [SerializeField] private GameObject _throbber;
        [SerializeField] private GameObject _content;
        [SerializeField] private Text _nickName;
        [SerializeField] private Text _level;
        [SerializeField] private Text _rating;

        /// <summary>
        /// The point whose info the tooltip waits for; replies for other points are ignored.
        /// </summary>
        public int WaitingPointId { get; set; }

        public void Init(BattleMapScreen screen)
        {
            BattleMapScreen.PvpPointInfoResponseGot -= OnInfoGot;
            BattleMapScreen.PvpPointInfoResponseGot += OnInfoGot;
        }

        public void SetThrobberState(bool waiting)
        {
            _throbber.SetActive(waiting);
            _content.SetActive(!waiting);
        }

        public void RefreshInfo(PvpPointInfoResponse response, int zoneId)
        {
            SetThrobberState(false);
            Character opponent = response.PvpPointInfo.CharacterWithClanInfo.Character;
            _nickName.text = opponent.Name;
            _level.text = opponent.Level.ToString();
            _rating.text = opponent.Rating.ToString();
        }

        /// <summary>
        /// Scouts the opponent of the point: the opponent's location loads in place of the player's.
        /// </summary>
        public void OnScoutClicked()
        {
            ScoutPlayerCommand.ScoutPlayer(WaitingPointId);
        }

        private void OnInfoGot(int zoneId, PvpPointInfoResponse response)
        {
            if (response.PvpPointInfo.PvpPointId == WaitingPointId)
            {
                RefreshInfo(response, zoneId);
            }
        }

        public override void Hide(bool immediate = false)
        {
            BattleMapScreen.PvpPointInfoResponseGot -= OnInfoGot;
            base.Hide(immediate);
        }
    }
}
