using System;
using System.Collections.Generic;

namespace Sh
{
    /// <summary>
    /// An event without arguments that can be locked: calls made while it is locked are held back
    /// and the listeners are called once when the last lock is released.
    /// </summary>
    public class LockableVoidEvent
    {
        private readonly List<Action> _listeners = new List<Action>();
        private int _lockCounter;
        private bool _calledWhileLocked;

        public void Add(Action listener)
        {
            if (listener != null && !_listeners.Contains(listener))
                _listeners.Add(listener);
        }

        public void Remove(Action listener)
        {
            _listeners.Remove(listener);
        }

        /// <summary>
        /// Locks may nest; each Lock is released by one Unlock.
        /// </summary>
        public void Lock()
        {
            _lockCounter++;
        }

        public void Unlock()
        {
            if (_lockCounter <= 0)
            {
                Sh.Utils.Log.Logger.Error("LockableVoidEvent.Unlock: not locked");
                return;
            }

            _lockCounter--;
            if (_lockCounter == 0 && _calledWhileLocked)
            {
                _calledWhileLocked = false;
                Invoke();
            }
        }

        public void Call()
        {
            if (_lockCounter > 0)
            {
                _calledWhileLocked = true;
                return;
            }

            Invoke();
        }

        private void Invoke()
        {
            // A copy, so a listener may add or remove listeners while being called.
            foreach (Action listener in _listeners.ToArray())
                listener();
        }
    }
}
