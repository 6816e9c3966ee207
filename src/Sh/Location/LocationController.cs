using Sh.LocationState;
using Sh.Rooms;

namespace Sh.Location
{
    /// <summary>
    /// The location the game shows, read as Game.Instance.Location.
    /// </summary>
    public class LocationController
    {
        private ILocationState _state;

        public LocationRooms Rooms { get; private set; }

        public LocationController()
        {
            Rooms = new LocationRooms();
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
