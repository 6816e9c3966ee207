using Sh.UnityUI.GuiSystem;
using UnityEngine;

namespace Sh.UnityUI.Dialogs.Tourney
{
    public class TourneyDialog : BaseDialog
    {
        [SerializeField]
        private GameObject _navigationToTourney;

        /// <summary>
        /// Shows the pointer to the way into the tourney.
        /// </summary>
        public void ShowNavigationToTourney()
        {
            _navigationToTourney.SetActive(true);
        }
    }
}
