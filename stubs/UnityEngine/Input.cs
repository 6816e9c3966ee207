// Part of the engine stand-in: pointer input, as set by a host or test through EngineLoop.
namespace UnityEngine
{
    public static class Input
    {
        private const int Buttons = 3;
        private static Vector3 s_MousePosition;
        private static Vector3 s_NextMousePosition;
        private static readonly bool[] s_Held = new bool[Buttons];
        private static readonly bool[] s_Next = new bool[Buttons];
        private static readonly bool[] s_Down = new bool[Buttons];
        private static readonly bool[] s_Up = new bool[Buttons];
        private static Touch[] s_Touches = new Touch[0];
        private static Touch[] s_NextTouches = new Touch[0];
        private static KeyCode s_Key;
        private static KeyCode s_NextKey;

        public static Vector3 mousePosition
        {
            get { return s_MousePosition; }
        }

        /// <summary>
        /// This stub always reports a mouse as present. Unity's mousePresent instead reflects
        /// whether a mouse device is actually attached.
        /// </summary>
        public static bool mousePresent
        {
            get { return true; }
        }

        public static Touch[] touches
        {
            get { return (Touch[])s_Touches.Clone(); }
        }

        public static int touchCount
        {
            get { return s_Touches.Length; }
        }

        public static Touch GetTouch(int index)
        {
            return s_Touches[index];
        }

        public static bool GetMouseButton(int button)
        {
            return button >= 0 && button < Buttons && s_Held[button];
        }

        public static bool GetMouseButtonDown(int button)
        {
            return button >= 0 && button < Buttons && s_Down[button];
        }

        public static bool GetMouseButtonUp(int button)
        {
            return button >= 0 && button < Buttons && s_Up[button];
        }

        /// <summary>
        /// Only one key per frame can read as pressed here: the last one passed to PressKey before
        /// BeginFrame. Unity reports every key pressed during that frame.
        /// </summary>
        public static bool GetKeyDown(KeyCode key)
        {
            return key != KeyCode.None && s_Key == key;
        }

        internal static void PressKey(KeyCode key)
        {
            s_NextKey = key;
        }

        internal static void SetMouse(Vector3 position, bool[] buttons)
        {
            s_NextMousePosition = position;
            for (int i = 0; i < Buttons; i++)
            {
                s_Next[i] = buttons[i];
            }
        }

        internal static void SetTouches(Touch[] touches)
        {
            s_NextTouches = (Touch[])(touches ?? new Touch[0]).Clone();
        }

        internal static void BeginFrame()
        {
            s_MousePosition = s_NextMousePosition;
            for (int i = 0; i < Buttons; i++)
            {
                s_Down[i] = s_Next[i] && !s_Held[i];
                s_Up[i] = !s_Next[i] && s_Held[i];
                s_Held[i] = s_Next[i];
            }
            s_Touches = s_NextTouches;
            s_NextTouches = new Touch[0];
            s_Key = s_NextKey;
            s_NextKey = KeyCode.None;
        }

        internal static void Reset()
        {
            s_MousePosition = s_NextMousePosition = Vector3.zero;
            for (int i = 0; i < Buttons; i++)
            {
                s_Held[i] = s_Next[i] = s_Down[i] = s_Up[i] = false;
            }
            s_Touches = s_NextTouches = new Touch[0];
            s_Key = s_NextKey = KeyCode.None;
        }
    }
}
