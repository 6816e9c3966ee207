// Part of the engine stand-in: suspends a coroutine for a span of unscaled time.
namespace UnityEngine
{
    public class WaitForSecondsRealtime : CustomYieldInstruction
    {
        private double m_WaitUntil = -1;

        public WaitForSecondsRealtime(float time)
        {
            waitTime = time;
        }

        public float waitTime { get; set; }

        public override bool keepWaiting
        {
            get
            {
                if (m_WaitUntil < 0)
                {
                    m_WaitUntil = Time.unscaledTimeExact + waitTime;
                }
                bool wait = Time.unscaledTimeExact < m_WaitUntil;
                if (!wait)
                {
                    m_WaitUntil = -1;
                }
                return wait;
            }
        }
    }
}
