// Part of the engine stand-in: the listener list shared by UnityEvent and UnityEvent<T0>.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    [Serializable]
    public abstract class UnityEventBase
    {
        [NonSerialized]
        private List<Delegate> m_Listeners = new List<Delegate>();

        private List<Delegate> Listeners
        {
            get { return m_Listeners ?? (m_Listeners = new List<Delegate>()); }
        }

        internal void Add(Delegate listener)
        {
            if (listener != null)
            {
                Listeners.Add(listener);
            }
        }

        public void RemoveAllListeners()
        {
            Listeners.Clear();
        }

        internal Delegate[] Snapshot()
        {
            return Listeners.ToArray();
        }
    }
}
