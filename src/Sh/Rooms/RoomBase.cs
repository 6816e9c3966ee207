using Sh.Rooms.SpellFactory;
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
        // The size of one room block on the location, in meters; a room is StackSize blocks wide.
        private const float BlockWidth = 3f;
        private const float BlockHeight = 3f;

        private BuildState _buildState;
        private WorkersContainer _workers;
        private RoomResourceProducer _producer;

        public Room Room { get; private set; }

        public int Id
        {
            get { return Room.Id; }
        }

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

        public TrainingRoomStateHolder GetTraining()
        {
            return GetComponent<TrainingRoomStateHolder>();
        }

        public SpellFactoryRoom GetSpellFactory()
        {
            return this as SpellFactoryRoom;
        }

        /// <summary>
        /// The units working in the room.
        /// </summary>
        public WorkersContainer GetWorkers()
        {
            return _workers ?? (_workers = new WorkersContainer(gameObject));
        }

        /// <summary>
        /// Production counts from the first time it is asked for.
        /// </summary>
        public RoomResourceProducer GetResourceProducer()
        {
            return _producer ?? (_producer = new RoomResourceProducer(Room, GameTime.ServerTime));
        }

        /// <summary>
        /// The room spans from its position up and to the right.
        /// </summary>
        public Vector3 GetSizeInMeters()
        {
            return new Vector3(BlockWidth * Mathf.Max(1, Room.StackSize), BlockHeight, 0);
        }

        public Vector3 GetCenter()
        {
            return transform.position + GetSizeInMeters() / 2;
        }
    }
}
