using Sh.ClientCore.Utility;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Portal
{
    /// <summary>
    /// A winner of the portal top on the dialog's main page: place and player name.
    /// </summary>
    public class PortalRatingTopMain : MonoBehaviour
    {
        [SerializeField] private Text _place;
        [SerializeField] private Text _name;

        public void Init(int place, PortalRatingTopContainer.RatingEntry winner)
        {
            _place.text = StringUtils.FormatInt(place);
            _name.text = winner.Ext.Character != null ? winner.Ext.Character.Name : string.Empty;
        }
    }
}
