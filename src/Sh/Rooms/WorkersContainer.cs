/*
 * Keeps the list of units working in one room and notifies listener components on the room's
 * GameObject around each add and remove. Listeners are looked up on every change, so components
 * attached later are included.
 */
using System.Collections;
using System.Collections.Generic;
using Sh.Rooms.StateListeners;
using Sh.Units;
using UnityEngine;

namespace Sh.Rooms
{
    /// <summary>
    /// The units working in a room; the room's IAforeWorkerListener components hear of a change
    /// before it is made, its IWorkerListener components after.
    /// </summary>
    public class WorkersContainer : IEnumerable<Unit>
    {
        private readonly List<Unit> _units = new List<Unit>();
        private readonly GameObject _room;

        public WorkersContainer(GameObject room)
        {
            _room = room;
        }

        public void Add(Unit unit)
        {
            // The before-listeners run while the list does not yet hold the unit.
            foreach (var listener in _room.GetComponents<IAforeWorkerListener>())
            {
                listener.OnAddWorkerAfore(unit);
            }
            // There is no duplicate check, so the same unit can be added twice.
            _units.Add(unit);
            foreach (var listener in _room.GetComponents<IWorkerListener>())
            {
                listener.OnAddWorker(unit);
            }
        }

        public void Remove(Unit unit)
        {
            foreach (var listener in _room.GetComponents<IAforeWorkerListener>())
            {
                listener.OnRemoveWorkerAfore(unit);
            }
            // Listeners are notified even when the unit was not in the list; List.Remove drops
            // only the first match.
            _units.Remove(unit);
            foreach (var listener in _room.GetComponents<IWorkerListener>())
            {
                listener.OnRemoveWorker(unit);
            }
        }

        public IEnumerator<Unit> GetEnumerator()
        {
            // Adding or removing while this enumerator is in use makes it throw.
            return _units.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
