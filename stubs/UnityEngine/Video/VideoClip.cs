// Part of the engine stand-in: a video asset; blank, with a length in seconds.
namespace UnityEngine.Video
{
    public sealed class VideoClip : Object
    {
        public double length { get; internal set; } = 1d;
    }
}
