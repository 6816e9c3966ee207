// Part of the engine stand-in: the phases and kinds of touches, and the keys.
namespace UnityEngine
{
    public enum TouchPhase
    {
        Began = 0,
        Moved = 1,
        Stationary = 2,
        Ended = 3,
        Canceled = 4
    }

    public enum TouchType
    {
        Direct = 0,
        Indirect = 1,
        Stylus = 2
    }

    public enum KeyCode
    {
        None = 0,
        Escape = 27
    }
}
