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
        private int _pveZoneRefreshTime;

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

        /// <summary>
        /// Takes the server's state: starts the event it names, or ends the running one when it names none.
        /// </summary>
        public void Init(Sh.ServerInteraction.SeasonEventState state)
        {
            _pveZoneRefreshTime = state.PveZoneRefreshTime;
            SeasonEvent seasonEvent = null;
            if (state.HasEventName)
            {
                foreach (SeasonEvent candidate in DataHelper.SeasonEvents.EventsList)
                {
                    if (candidate.Name == state.EventName)
                    {
                        seasonEvent = candidate;
                    }
                }
            }
            if (seasonEvent != null)
            {
                Start(seasonEvent);
            }
            else
            {
                End();
            }
        }

        /// <summary>
        /// Seconds until the event's PvE zone is refreshed, 0 once it is due.
        /// </summary>
        public int GetTimeToPveZoneRefresh()
        {
            return Math.Max(_pveZoneRefreshTime - GameTime.ServerTime, 0);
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
