using Sh.Settings;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Dialogs.Components
{
    /// <summary>
    /// The training room's own description in the units panel: what training the stat gives.
    /// </summary>
    public class CustomDescriptionTrainContent : MonoBehaviour
    {
        [SerializeField]
        private Text _description;

        public void InitByTrainStat(UnitStat stat)
        {
            _description.text = Localization.Get("LID.Training.Description." + stat);
        }
    }
}
