using System;
using System.Collections.Generic;
using Sh.BattleMap;
using Sh.LocationState;
using Sh.News;
using Sh.RandomEvents;
using Sh.Rooms;
using Sh.SeasonEvents;
using Sh.Storage;
using Sh.Trophies;
using Sh.UI.BattleMap;

namespace Sh.Location
{
    /// <summary>
    /// The location the game shows, read as Game.Instance.Location.
    /// </summary>
    public class LocationController
    {
        private ILocationState _state;

        private readonly Dictionary<int, ProfileData> _profiles = new Dictionary<int, ProfileData>();

        public LocationRooms Rooms { get; private set; }

        public LocationObstacles Obstacles { get; private set; }

        public LocationSelectables Selectables { get; private set; }

        public LocationUnits Units { get; private set; }

        public LocationQuests Quests { get; private set; }

        public SeasonEventsManager SeasonEventsManager { get; private set; }

        public RandomEventsManager RandomEventsManager { get; private set; }

        public LocationEditor Editor { get; private set; }

        public InvasionController Invasions { get; private set; }

        /// <summary>
        /// The resources of the player playing; LocationOwnerResources are those of the location's owner.
        /// </summary>
        public LocationResources OurResources { get; protected set; }

        public LocationResources LocationOwnerResources { get; private set; }

        public ItemStorage Storage { get; private set; }

        public LocationNews News { get; private set; }

        public TrophyManager TrophyManager { get; private set; }

        /// <summary>
        /// The server time the location was made at.
        /// </summary>
        public int CreateTime { get; private set; }

        /// <summary>
        /// The 3D battle maps; only the player's own location has them (null elsewhere).
        /// </summary>
        public BattleMapViewController BattleMapViews { get; private set; }

        /// <summary>
        /// The location switches its own states: read by the screens that leave to another state.
        /// </summary>
        public LocationController StateManager => this;

        public LocationController()
        {
            Rooms = new LocationRooms();
            Obstacles = new LocationObstacles();
            Selectables = new LocationSelectables();
            Units = new LocationUnits();
            Quests = new LocationQuests();
            SeasonEventsManager = new SeasonEventsManager();
            RandomEventsManager = new RandomEventsManager();
            Editor = new LocationEditor();
            Invasions = new InvasionController();
            OurResources = new LocationResources();
            LocationOwnerResources = OurResources;
            Storage = new ItemStorage();
            News = new LocationNews();
            TrophyManager = new TrophyManager();
            CreateTime = GameTime.ServerTime;
        }

        /// <summary>
        /// Hands the character's profile to onLoaded, made on first use and kept for the location's
        /// life; onFailed is for a profile that cannot be had, which never happens here.
        /// </summary>
        public void GetProfile(int characterId, Action onFailed, Action<ProfileData> onLoaded)
        {
            ProfileData profile;
            if (!_profiles.TryGetValue(characterId, out profile))
            {
                profile = new ProfileData(characterId);
                _profiles.Add(characterId, profile);
            }
            onLoaded(profile);
        }

        public void InitBattleMapViews()
        {
            BattleMapViews = new BattleMapViewController();
            BattleMapViews.Init();
        }

        /// <summary>
        /// The editor opens once the location has a throne room built.
        /// </summary>
        public bool EditorIsAvailableByThroneRoomGrade()
        {
            return Rooms.GetThroneRoomGrade() > 0;
        }

        /// <summary>
        /// Null until the first SetState.
        /// </summary>
        public ILocationState GetState()
        {
            return _state;
        }

        /// <summary>
        /// The current state is exited before the new one is entered, so at most one state gets
        /// the location's input at a time.
        /// </summary>
        public void SetState(ILocationState state)
        {
            state.Init(Main.Instance.ScreenManager);
            if (_state != null)
            {
                _state.OnExit();
            }
            _state = state;
            _state.OnEnter();
        }

        public void Update()
        {
            if (_state != null)
            {
                _state.Update();
            }
        }
    }
}
