using System.Collections;
using System.Collections.Generic;
using Sh.Location;
using Sh.Settings;
using UnityEngine;

namespace Sh.Rooms
{
    /// <summary>
    /// The rooms placed on the location, in the order they were added.
    /// </summary>
    public class LocationRooms : IEnumerable<RoomBase>, IThroneRoomGradeProvider
    {
        private readonly List<RoomBase> _rooms = new List<RoomBase>();

        /// <summary>
        /// A room of the location has finished its construction.
        /// </summary>
        public event System.Action<RoomBase> OnRoomConstructionComplete;

        public void Add(RoomBase room)
        {
            if (!_rooms.Contains(room))
            {
                _rooms.Add(room);
            }
        }

        /// <summary>
        /// The size of a room's cell on the location, in world units; a room is as many cells wide as its stack size.
        /// </summary>
        public static readonly Vector2 CellSize = new Vector2(4f, 3f);

        /// <summary>
        /// Places a room for each entry at its cell, its state holders loaded from the entry.
        /// </summary>
        public void Load(IEnumerable<Sh.ServerInteraction.RoomEntry> entries)
        {
            foreach (var entry in entries)
            {
                var room = new GameObject("Room" + entry.Id).AddComponent<RoomBase>();
                room.transform.position = new Vector3(entry.X * CellSize.x, entry.Y * CellSize.y, 0f);
                // The room's art covers its cells.
                var size = new Vector3(entry.StackSize * CellSize.x, CellSize.y, 0f);
                room.gameObject.AddComponent<MeshRenderer>().localBounds = new Bounds(size * 0.5f, size);
                room.InitWithRoomProto(DataHelper.GetRoom(entry.Id, entry.Grade, entry.StackSize));
                if (room.Room.Type == Room.Types.Type.WORKSHOP)
                {
                    var workshop = room.gameObject.AddComponent<WorkshopRoomStateHolder>();
                    workshop.InitWithRoomProto(room.Room);
                    workshop.Load(entry);
                    room.gameObject.AddComponent<WorkshopWorkersInactiveStateHolder>();
                    room.gameObject.AddComponent<WorkshopCraftCollectable>();
                }
                else if (room.Room.Type == Room.Types.Type.TRAINING)
                {
                    room.gameObject.AddComponent<TrainingRoomStateHolder>();
                }
                Add(room);
            }
        }

        public void Remove(RoomBase room)
        {
            _rooms.Remove(room);
        }

        /// <summary>
        /// The grade of the throne room, or 0 while the location has none.
        /// </summary>
        public int GetThroneRoomGrade()
        {
            foreach (var room in _rooms)
            {
                if (room != null && room.Room != null && room.Room.Type == Room.Types.Type.THRONE)
                {
                    return room.Room.Grade;
                }
            }

            return 0;
        }

        /// <summary>
        /// The first room of the type placed on the location, or null while there is none.
        /// </summary>
        public RoomBase GetRoomByType(Room.Types.Type type)
        {
            foreach (var room in _rooms)
            {
                if (room != null && room.Room != null && room.Room.Type == type)
                {
                    return room;
                }
            }

            return null;
        }

        /// <summary>
        /// The first room under the screen position, or null.
        /// </summary>
        public RoomBase GetInScreenPosition(Vector2 screenPosition)
        {
            foreach (var room in _rooms)
            {
                if (room != null && ScreenHitTest.Contains(room.gameObject, screenPosition))
                {
                    return room;
                }
            }

            return null;
        }

        public bool TryCollectResources(Vector2 screenPosition)
        {
            return TryCollect(RoomCollectableKind.Resources, screenPosition);
        }

        public bool TryCollectCraft(Vector2 screenPosition)
        {
            return TryCollect(RoomCollectableKind.Craft, screenPosition);
        }

        public bool TryCollectTrophies(Vector2 screenPosition)
        {
            return TryCollect(RoomCollectableKind.Trophies, screenPosition);
        }

        public bool TryCollectGemstonesCraftPiecesDiffuse(Vector2 screenPosition)
        {
            return TryCollect(RoomCollectableKind.GemstonesCraftPiecesDiffuse, screenPosition);
        }

        /// <summary>
        /// Collects from the first room whose collectable of the kind lies under the screen
        /// position and has something ready.
        /// </summary>
        private bool TryCollect(RoomCollectableKind kind, Vector2 screenPosition)
        {
            foreach (var room in _rooms)
            {
                if (room == null)
                {
                    continue;
                }
                foreach (var collectable in room.GetComponents<IRoomCollectable>())
                {
                    if (collectable.Kind == kind && collectable.ContainsPoint(screenPosition) && collectable.TryCollect())
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public IEnumerator<RoomBase> GetEnumerator()
        {
            return _rooms.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
