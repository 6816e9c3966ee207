/*
 * Mirrors the workshop's craft state on a progress bar. Init stores the workshop and draws once,
 * then Update redraws every frame.
 */
using Sh.UnityUI.ProgressBars;
using UnityEngine;

namespace Sh.Rooms
{
    /// <summary>
    /// Shows the workshop's running craft on the room's progress bar, hidden while no craft runs.
    /// </summary>
    public class WorkshopProgressBarManager : MonoBehaviour
    {
        [SerializeField] private ValueProgressBar _progressBar;

        private WorkshopRoomStateHolder _workshop;

        public void Init(WorkshopRoomStateHolder workshop)
        {
            _workshop = workshop;
            Refresh();
        }

        protected void Update()
        {
            Refresh();
        }

        private void Refresh()
        {
            // Does nothing before Init or when no bar is assigned.
            if (_workshop == null || _progressBar == null)
            {
                return;
            }

            bool performed = _workshop.IsCraftPerformed();
            // Hides the bar whenever no craft runs.
            _progressBar.gameObject.SetActive(performed);
            if (performed)
            {
                int full = _workshop.GetRealCraftFullDuration();
                int left = _workshop.GetRealCraftSecondsLeft();
                _progressBar.SetText(DateUtils.FormatSeconds(left));
                // Progress is elapsed time out of the full duration. With full 60 and 15 seconds
                // left, the bar shows 45 of 60, and its text is built from the 15 seconds left.
                _progressBar.SetProgress(full, full - left);
            }
        }
    }
}
