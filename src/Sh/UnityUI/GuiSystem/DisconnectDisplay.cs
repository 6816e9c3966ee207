/*
 * Tracks which sources are disconnected and keeps one indicator object in step with them. Each
 * change to the set or to the enabled flag calls Refresh, which activates the indicator only while
 * the display is enabled and at least one source is disconnected.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Sh.UnityUI.GuiSystem
{
    /// <summary>
    /// Shows its indicator while enabled and at least one source is disconnected.
    /// </summary>
    public class DisconnectDisplay : IDisconnectDisplay
    {
        /// <summary>
        /// A set, so repeated reports of the same disconnected type count once, and one reconnect
        /// clears that type.
        /// </summary>
        private readonly HashSet<DisconnectionDisplayType> _disconnected = new HashSet<DisconnectionDisplayType>();
        private readonly GameObject _indicator;
        /// <summary>
        /// Starts enabled, so the indicator appears as soon as a disconnect is reported.
        /// </summary>
        private bool _enabled = true;

        public DisconnectDisplay(GameObject indicator)
        {
            _indicator = indicator;
            // Syncs the indicator right away; with an empty set it starts hidden.
            Refresh();
        }

        public bool IsDisplayed
        {
            get { return _enabled && _disconnected.Count > 0; }
        }

        public bool IsDisconnected(DisconnectionDisplayType type)
        {
            return _disconnected.Contains(type);
        }

        /// <summary>
        /// Example: A and B are disconnected and then A reconnects; B is still in the set, so the
        /// indicator stays shown.
        /// </summary>
        public void SetDisconnectionState(DisconnectionDisplayType type, bool disconnected)
        {
            if (disconnected)
            {
                _disconnected.Add(type);
            }
            else
            {
                _disconnected.Remove(type);
            }
            Refresh();
        }

        public void SetEnabled(bool value)
        {
            _enabled = value;
            Refresh();
        }

        public void ResetAll()
        {
            _disconnected.Clear();
            Refresh();
        }

        private void Refresh()
        {
            // With a null indicator the state is still tracked; only the visual update is skipped.
            if (_indicator != null)
            {
                _indicator.SetActive(IsDisplayed);
            }
        }
    }
}
