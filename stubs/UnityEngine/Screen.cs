// Part of the engine stand-in: the size of the player's screen (1280x720 until SetResolution).
namespace UnityEngine
{
    public static class Screen
    {
        private const int DefaultWidth = 1280;
        private const int DefaultHeight = 720;

        public static int width { get; private set; } = DefaultWidth;

        public static int height { get; private set; } = DefaultHeight;

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
        }

        internal static void Reset()
        {
            width = DefaultWidth;
            height = DefaultHeight;
        }
    }
}
