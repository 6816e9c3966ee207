using Sh.ClientCore.Utility;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Portal
{
    /// <summary>
    /// A player's row of the portal top: place, name, clan mark, rating; a place past the top shows a dash.
    /// </summary>
    public class PortalRatingTopCarouselItemContentCharacter : MonoBehaviour
    {
        [SerializeField] private Text _place;
        [SerializeField] private Text _name;
        [SerializeField] private GameObject _clan;
        [SerializeField] private Text _rating;

        public void Init(PortalRatingTopContainer.RatingEntry entry)
        {
            _place.text = entry.Place == int.MaxValue ? "-" : StringUtils.FormatInt(entry.Place);
            _name.text = entry.Ext.Character != null ? entry.Ext.Character.Name : string.Empty;
            _clan.SetActive(entry.Ext.ClanData != null);
            _rating.text = StringUtils.FormatInt(entry.Ext.Rating);
        }
    }
}
