// Part of the engine stand-in: plays named states with blank clips; a state runs for one second of (scaled) time and then
// counts as finished. A state's clip may carry an event at its end (set by the prefab's view): the method of that name is
// then called on the animator's object, as Unity's animation events are.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        [Serializable]
        internal sealed class ClipEvent
        {
            [SerializeField]
            internal string m_State;
            [SerializeField]
            internal string m_FunctionName;
        }

        private static readonly List<Animator> s_Playing = new List<Animator>();

        private string m_State;
        private float m_StartTime;
        private float m_StartNormalizedTime;
        private bool m_Stopped;

        [SerializeField]
        private List<ClipEvent> m_ClipEvents = new List<ClipEvent>();

        [field: SerializeField]
        public float speed { get; set; } = 1f;

        public void Play(string stateName)
        {
            Play(stateName, -1, 0f);
        }

        public void Play(string stateName, int layer, float normalizedTime)
        {
            m_State = stateName;
            m_StartNormalizedTime = float.IsNegativeInfinity(normalizedTime) ? 0f : normalizedTime;
            m_StartTime = Time.time;
            m_Stopped = false;
            Engine.RemoveRef(s_Playing, this);
            if (!(EventOf(stateName) is null))
            {
                s_Playing.Add(this);
            }
        }

        public void Rebind()
        {
            m_State = null;
            m_StartTime = Time.time;
            m_StartNormalizedTime = 0f;
            Engine.RemoveRef(s_Playing, this);
        }

        public void StopPlayback()
        {
            m_Stopped = true;
        }

        /// <summary>Normalized time grows by one a second (times speed) since Play; it stays put when stopped, disabled or with no state played.</summary>
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            float elapsed = m_Stopped || m_State == null || !isActiveAndEnabled ? 0f : (Time.time - m_StartTime) * speed;
            return new AnimatorStateInfo { m_NormalizedTime = m_StartNormalizedTime + elapsed };
        }

        internal void AddClipEvent(string state, string functionName)
        {
            m_ClipEvents.Add(new ClipEvent { m_State = state, m_FunctionName = functionName });
        }

        private ClipEvent EventOf(string state)
        {
            return m_ClipEvents.Find(e => e.m_State == state);
        }

        /// <summary>Each frame after Update: the clips that reached their end call their event on the animator's object.</summary>
        internal static void FireClipEvents()
        {
            foreach (Animator animator in s_Playing.ToArray())
            {
                if (!IsAlive(animator))
                {
                    Engine.RemoveRef(s_Playing, animator);
                }
                else if (animator.GetCurrentAnimatorStateInfo(0).normalizedTime >= 1f)
                {
                    Engine.RemoveRef(s_Playing, animator);
                    string function = animator.EventOf(animator.m_State).m_FunctionName;
                    foreach (Component component in animator.gameObject.GetComponents<MonoBehaviour>())
                    {
                        Engine.Call((Object)component, function);
                    }
                }
            }
        }

        internal static void Reset()
        {
            s_Playing.Clear();
        }
    }
}
