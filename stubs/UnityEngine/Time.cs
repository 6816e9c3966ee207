// Part of the engine stand-in: the clock, advanced only by the frame loop.
namespace UnityEngine
{
    public static class Time
    {
        private static double s_Time;
        private static double s_UnscaledTime;
        private static float s_TimeScale = 1f;

        public static float time
        {
            get { return (float)s_Time; }
        }

        public static float deltaTime { get; private set; }

        public static float unscaledTime
        {
            get { return (float)s_UnscaledTime; }
        }

        public static float unscaledDeltaTime { get; private set; }

        public static float realtimeSinceStartup
        {
            // This stub reports the unscaled frame clock, so the value stays still within a frame,
            // whereas Unity's realtimeSinceStartup reads the wall clock.
            get { return (float)s_UnscaledTime; }
        }

        public static int frameCount { get; private set; }

        public static float timeScale
        {
            get { return s_TimeScale; }
            set { s_TimeScale = value < 0f ? 0f : value; }
        }

        internal static double timeExact
        {
            get { return s_Time; }
        }

        internal static double unscaledTimeExact
        {
            get { return s_UnscaledTime; }
        }

        internal static void Advance(float unscaledDelta)
        {
            frameCount++;
            unscaledDeltaTime = unscaledDelta;
            deltaTime = unscaledDelta * s_TimeScale;
            s_UnscaledTime += unscaledDelta;
            s_Time += deltaTime;
        }

        internal static void Reset()
        {
            s_Time = 0;
            s_UnscaledTime = 0;
            s_TimeScale = 1f;
            deltaTime = 0f;
            unscaledDeltaTime = 0f;
            frameCount = 0;
        }
    }
}
