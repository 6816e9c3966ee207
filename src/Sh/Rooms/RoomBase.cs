using Sh.Settings;
using UnityEngine;

namespace Sh.Rooms
{
    /// <summary>
    /// A room placed on the location: its settings article (id, grade, stack size, type) and the
    /// construction or upgrade it runs, if any.
    /// </summary>
    public class RoomBase : MonoBehaviour
    {
        private BuildState _buildState;

        public Room Room { get; private set; }

        public void InitWithRoomProto(Room roomProto)
        {
            Room = roomProto;
        }

        /// <summary>
        /// Starts a construction or upgrade that ends at endTime (server time, Unix seconds).
        /// </summary>
        public void StartBuild(int endTime)
        {
            _buildState = new BuildState(endTime);
        }

        /// <summary>
        /// The running construction or upgrade, or null when none runs; a build whose time is up is
        /// dropped here.
        /// </summary>
        public BuildState GetBuildState()
        {
            if (_buildState != null && _buildState.SecondsLeft() <= 0)
            {
                _buildState = null;
            }

            return _buildState;
        }

        /// <summary>
        /// The workshop state of a workshop room, or null for any other room.
        /// </summary>
        public WorkshopRoomStateHolder GetWorkshop()
        {
            return GetComponent<WorkshopRoomStateHolder>();
        }
    }
}
