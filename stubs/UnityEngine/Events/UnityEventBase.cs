// Part of the engine stand-in: the listener list shared by UnityEvent and UnityEvent<T0>, and the calls a prefab's view sets.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine.Events
{
    [Serializable]
    public abstract class UnityEventBase
    {
        /// <summary>A call set in the prefab (its view): a public method of an object of the prefab, without arguments.</summary>
        [Serializable]
        internal sealed class PersistentCall
        {
            [SerializeField]
            internal Object m_Target;
            [SerializeField]
            internal string m_MethodName;
        }

        [NonSerialized]
        private List<Delegate> m_Listeners = new List<Delegate>();

        [SerializeField]
        private List<PersistentCall> m_PersistentCalls = new List<PersistentCall>();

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

        internal void AddPersistent(Object target, string methodName)
        {
            m_PersistentCalls.Add(new PersistentCall { m_Target = target, m_MethodName = methodName });
        }

        public void RemoveAllListeners()
        {
            Listeners.Clear();
        }

        internal Delegate[] Snapshot()
        {
            return Listeners.ToArray();
        }

        /// <summary>A public method of the name that takes no arguments, or only optional ones (called with their defaults).</summary>
        internal static MethodInfo FindMethod(Type type, string name)
        {
            return Array.Find(type.GetMethods(BindingFlags.Instance | BindingFlags.Public),
                method => method.Name == name && Array.TrueForAll(method.GetParameters(), parameter => parameter.IsOptional));
        }

        /// <summary>The persistent calls go first, as in Unity; a destroyed target is skipped.</summary>
        internal void InvokePersistent()
        {
            foreach (PersistentCall call in m_PersistentCalls.ToArray())
            {
                if (!Object.IsAlive(call.m_Target))
                {
                    continue;
                }
                try
                {
                    MethodInfo method = FindMethod(call.m_Target.GetType(), call.m_MethodName);
                    method.Invoke(call.m_Target, Array.ConvertAll(method.GetParameters(), parameter => parameter.DefaultValue));
                }
                catch (TargetInvocationException e)
                {
                    ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                }
            }
        }
    }
}
