/*
 * Keeps the latest PortalState and derives from it, against server time, what the portal UI shows.
 * SetState replaces the state, rebuilds the level list, rearms the one-time end notices and raises
 * the resource and state events. UpdateGameTime, run as a session time-dependent behaviour, fires
 * the battles-phase-ended and event-ended events once each per state. Every getter falls back to
 * zero, null or closed while no state is set. The soul modifier and spell counts live apart from
 * the server state and are kept across SetState.
 */
using System;
using System.Collections.Generic;
using Sh.ServerInteraction;
using Sh.UnityUI.Portal;

namespace Sh.Portal
{
    /// <summary>
    /// The portal event of the battle map: its phases, the portal resource, the player's levels and top,
    /// kept from the server's PortalState. Without a state the portal is closed.
    /// </summary>
    public class PortalController : ITimeDependentBehaviour
    {
        private PortalState _state;
        /// <summary>
        /// Rebuilt as a new list by every SetState.
        /// </summary>
        private List<PortalLevel> _levels = new List<PortalLevel>();
        /// <summary>
        /// Spell id to accumulated count.
        /// </summary>
        private readonly Dictionary<int, int> _spells = new Dictionary<int, int>();
        /// <summary>
        /// Set locally and never touched by SetState.
        /// </summary>
        private float _currentSoulModifier;
        /// <summary>
        /// One-time flags for the end events, rearmed by each SetState.
        /// </summary>
        private bool _battlesPhaseEndSent;
        private bool _eventEndSent;

        public event Action OnBattlesPhaseEnded;
        public event Action OnEventEnded;
        public event Action<int> OnPortalResourcesChanged;
        public event Action OnStateChanged;

        public void SetState(PortalState state)
        {
            // Computed before the state is replaced: the first state, or a change in rest or
            // location resource, raises OnPortalResourcesChanged.
            bool resourcesChanged = _state == null || _state.Rest != state.Rest || _state.LocationResource != state.LocationResource;
            _state = state;
            // Rearmed so that a new state whose phases end again notifies again.
            _battlesPhaseEndSent = false;
            _eventEndSent = false;
            // A new list, so a list taken from GetLevels earlier keeps the old levels.
            _levels = new List<PortalLevel>();
            int maxLevel = state.LastAvailableLevel;
            foreach (PortalState.Types.PortalLevelWins wins in state.LevelWinsList)
            {
                maxLevel = Math.Max(maxLevel, wins.Level);
            }
            // Levels run from 1 to the larger of the last available level and the highest level
            // with wins: last available 3 with wins on level 5 gives levels 1 to 5, with 1 to 3
            // marked available.
            for (int level = 1; level <= maxLevel; level++)
            {
                _levels.Add(new PortalLevel(level, level <= state.LastAvailableLevel, GetWins(level)));
            }
            if (resourcesChanged)
            {
                OnPortalResourcesChanged.Call(state.LocationResource);
            }
            OnStateChanged.Call();
        }

        /// <summary>
        /// Tells the listeners once when the battles phase and then the event are over.
        /// </summary>
        public void UpdateGameTime()
        {
            if (_state == null)
            {
                return;
            }
            // Checked on every tick; the flag keeps the event from repeating.
            if (!_battlesPhaseEndSent && !IsBattlesAvailable())
            {
                _battlesPhaseEndSent = true;
                OnBattlesPhaseEnded.Call();
            }
            // Time left is clamped at zero, so this also holds once the end has passed.
            if (!_eventEndSent && GetEventTimeLeft() == 0)
            {
                _eventEndSent = true;
                OnEventEnded.Call();
            }
        }

        public TimeDependentType GetTimeDependentType()
        {
            return TimeDependentType.SessionBehaviour;
        }

        public int GetTimeDependentId()
        {
            return (int)TimeDependentsBehavioursTable.SessionBehaviours.PortalController;
        }

        public void TryOpenUi()
        {
            // No state and an ended event both show the ended message instead of the dialog.
            if (_state == null || GetEventTimeLeft() == 0)
            {
                Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.Portal.Event.Ended"));
                return;
            }
            Main.Instance.GuiManager.ShowDialog<PortalDialog>();
        }

        public bool IsBattlesAvailable()
        {
            // The battles phase ends at BattlesEndTime, which is excluded.
            return _state != null && GameTime.ServerTime < _state.BattlesEndTime;
        }

        /// <summary>
        /// The battles are over and only the shop phase is left.
        /// </summary>
        public bool IsClosingSoon()
        {
            // With battles ending at 100 and the event at 150, this is true at 120 and false at
            // 150.
            return _state != null && !IsBattlesAvailable() && GameTime.ServerTime < _state.EndTime;
        }

        public int GetEventTimeLeft()
        {
            // Clamped at zero: an end of 150 at time 160 gives 0, not -10.
            return _state == null ? 0 : Math.Max(_state.EndTime - GameTime.ServerTime, 0);
        }

        public int GetCapacityPortalResourceValue()
        {
            return _state == null ? 0 : _state.Capacity;
        }

        public int GetRestPortalResourceValue()
        {
            return _state == null ? 0 : _state.Rest;
        }

        public int GetLocationPortalResourceValue()
        {
            return _state == null ? 0 : _state.LocationResource;
        }

        public IList<PortalLevel> GetLevels()
        {
            return _levels;
        }

        /// <summary>
        /// The same object as in GetLevels, or null while no level is open.
        /// </summary>
        public PortalLevel GetLastAvailableLevel()
        {
            return _state == null ? null : _levels.Find(level => level.Level == _state.LastAvailableLevel);
        }

        public IList<PortalRatingTopContainer.RatingEntry> GetRatingTopWinners()
        {
            // Builds a fresh container from the held state on every call.
            return CreateTop().GetRatingEntriesList();
        }

        public void GetTop(Action<PortalRatingTopContainer> onTop)
        {
            // The callback runs at once with a container built from the held state.
            onTop(CreateTop());
        }

        public int GetSessionOwnerPortalRaing()
        {
            return _state == null ? 0 : _state.OwnRating;
        }

        public float GetCurrentSoulModifier()
        {
            return _currentSoulModifier;
        }

        public void SetCurrenSoulModifier(float value)
        {
            _currentSoulModifier = value;
            // Raises the state event even when the value is unchanged.
            OnStateChanged.Call();
        }

        /// <summary>
        /// Only a modifier above the current one is offered.
        /// </summary>
        public bool IsSoulModifierVisible(float value)
        {
            return value > _currentSoulModifier;
        }

        public bool IsShopGroupVisible(int groupId)
        {
            return _state != null && _state.VisibleShopGroupsList.Contains(groupId);
        }

        public void AddPortalSpell(int spellId, int count)
        {
            int current;
            // For a new spell TryGetValue leaves current at 0, so the first add stores count.
            _spells.TryGetValue(spellId, out current);
            _spells[spellId] = current + count;
        }

        private int GetWins(int level)
        {
            // Reads _state without a null check; its only caller, SetState, assigns the state
            // first.
            foreach (PortalState.Types.PortalLevelWins wins in _state.LevelWinsList)
            {
                if (wins.Level == level)
                {
                    return wins.Wins;
                }
            }
            return 0;
        }

        private PortalRatingTopContainer CreateTop()
        {
            var entries = new List<PortalRatingTopContainer.RatingEntry>();
            if (_state != null)
            {
                foreach (PortalTopEntry top in _state.TopList)
                {
                    var extension = new PortalRatingTopContainer.Extension();
                    extension.Character = top.Character;
                    extension.PositionDelta = top.PositionDelta;
                    extension.Rating = top.Rating;
                    var entry = new PortalRatingTopContainer.RatingEntry(extension);
                    // Places follow the server's list order, starting at 1; the other fields are
                    // copied as given.
                    entry.Place = entries.Count + 1;
                    entries.Add(entry);
                }
            }
            return new PortalRatingTopContainer(entries);
        }
    }
}
