using System;
using static Sh.Settings.SeasonEvents.Types;

namespace Sh.SeasonEvents
{
    /// <summary>
    /// The season event running on the location, if any.
    /// </summary>
    public class SeasonEventsManager
    {
        private SeasonEvent _currentEvent;

        public event Action OnEventEnd;

        public bool IsEventActive()
        {
            return _currentEvent != null;
        }

        /// <summary>
        /// Null while no event runs.
        /// </summary>
        public SeasonEvent GetCurrentEvent()
        {
            return _currentEvent;
        }

        public void Start(SeasonEvent seasonEvent)
        {
            _currentEvent = seasonEvent;
        }

        /// <summary>
        /// Ends the running event; the listeners hear of it only when one was running.
        /// </summary>
        public void End()
        {
            if (_currentEvent == null)
            {
                return;
            }
            _currentEvent = null;
            OnEventEnd?.Invoke();
        }
    }
}
