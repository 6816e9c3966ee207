// Part of the engine stand-in: what an Animator reports of its current state.
namespace UnityEngine
{
    public struct AnimatorStateInfo
    {
        internal float m_NormalizedTime;

        public float normalizedTime
        {
            get { return m_NormalizedTime; }
        }
    }
}
