using Sh.ClientCore.Utility;
using Sh.Festivals.RatingTop;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Dialogs.FestivalTop
{
    /// <summary>
    /// A row of a festival top: place, player name and score; a row without place shows a dash.
    /// </summary>
    public class FestivalTopRecordView : MonoBehaviour
    {
        [SerializeField] private Text _place;
        [SerializeField] private Text _name;
        [SerializeField] private Text _score;

        public void Init(IRatingTopRecord record)
        {
            _place.text = record.Place > 0 ? StringUtils.FormatInt(record.Place) : "-";
            _score.text = StringUtils.FormatInt(record.Score);
            var playerRecord = record as PlayerRatingTopRecord;
            _name.text = playerRecord != null && playerRecord.Player != null ? playerRecord.Player.Character.Name : string.Empty;
        }
    }
}
