using Sh;
using UnityEngine;
using UnityEngine.UI;

namespace Welrevel.UnityUI.Dialogs.Premium
{
    /// <summary>
    /// One row of the premium shop dialog: a premium feature's description, given as a LID.
    /// </summary>
    public class PremiumFeatureDescriptionContent : MonoBehaviour
    {
        [SerializeField] private Text _descriptionText;

        public void Init(string descriptionLid)
        {
            _descriptionText.text = Localization.Get(descriptionLid);
        }
    }
}
