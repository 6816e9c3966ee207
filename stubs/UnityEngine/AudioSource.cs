// Part of the engine stand-in: keeps what a sound player would play (clip, volume, loop, time, a delayed start); it plays nothing, and a clip ends after its length.
namespace UnityEngine
{
    public sealed class AudioSource : Behaviour
    {
        private float m_StartTime;
        private bool m_Playing;
        private float m_Volume = 1f;

        [field: SerializeField]
        public AudioClip clip { get; set; }
        [field: SerializeField]
        public bool loop { get; set; }

        public float volume
        {
            get { return m_Volume; }
            set { m_Volume = Mathf.Clamp01(value); }
        }

        public bool isPlaying
        {
            get { return m_Playing && isActiveAndEnabled && (loop || clip == null || Time.unscaledTime - m_StartTime < clip.length); }
        }

        public float time
        {
            get
            {
                if (!isPlaying || clip == null)
                {
                    return 0f;
                }
                // A delayed sound stays at its start until its delay is over.
                float t = Mathf.Max(0f, Time.unscaledTime - m_StartTime);
                return loop && clip.length > 0f ? t % clip.length : t;
            }
            set { m_StartTime = Time.unscaledTime - value; }
        }

        public void Play()
        {
            m_Playing = clip != null;
            m_StartTime = Time.unscaledTime;
        }

        public void PlayDelayed(float delay)
        {
            Play();
            m_StartTime += delay;
        }

        public void Stop()
        {
            m_Playing = false;
        }

    }
}
