// Part of the engine stand-in: one finger on the screen, as Input reports it.
namespace UnityEngine
{
    public struct Touch
    {
        public int fingerId { get; set; }

        public Vector2 position { get; set; }

        public Vector2 deltaPosition { get; set; }

        public TouchPhase phase { get; set; }

        public TouchType type { get; set; }

        public int tapCount { get; set; }
    }
}
