using Sh.UnityUI.GuiSystem;
using UnityEngine;

namespace Sh.UnityUI.Screens
{
    /// <summary>
    /// The screen over a scouted location.
    /// </summary>
    public class ScoutScreen : BaseScreen
    {
        [SerializeField] private GameObject _waitingThrobber;

        /// <summary>
        /// The throbber shows while the screen waits for the server.s response.
        /// </summary>
        public void SetWaitingForResponse(bool waiting)
        {
            _waitingThrobber.SetActive(waiting);
        }
    }
}
