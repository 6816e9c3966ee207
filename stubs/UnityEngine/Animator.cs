// Part of the engine stand-in: plays named states with no clips; a state runs for one second of (scaled) time and then counts as finished.
namespace UnityEngine
{
    public class Animator : Behaviour
    {
        private string m_State;
        private float m_StartTime;
        private float m_StartNormalizedTime;
        private bool m_Stopped;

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
        }

        public void Rebind()
        {
            m_State = null;
            m_StartTime = Time.time;
            m_StartNormalizedTime = 0f;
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
    }
}
