/*
 * Writes one leader record into four labels, formatting the place and score with
 * StringUtils.FormatInt.
 */
using Sh.ClientCore.Utility;
using Sh.Tourney.Seasons;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Dialogs.Tourney
{
    /// <summary>
    /// A small panel of one season leader: place, name, clan and score.
    /// </summary>
    public class SeasonLeaderPanelSmall : MonoBehaviour
    {
        [SerializeField] private Text _place;
        [SerializeField] private Text _name;
        [SerializeField] private Text _clanName;
        [SerializeField] private Text _score;

        public void Init(SeasonLeadersRecord.Leader leader)
        {
            _place.text = StringUtils.FormatInt(leader.Place);
            _name.text = leader.Character.Name;
            // A leader without clan info hides the clan label and clears it, so a reused panel
            // shows no old clan name.
            _clanName.gameObject.SetActive(leader.ClanInfo != null);
            _clanName.text = leader.ClanInfo != null ? leader.ClanInfo.Name : string.Empty;
            _score.text = StringUtils.FormatInt(leader.Score);
        }
    }
}
