// Part of the engine stand-in: a sound asset; blank, with a length.
namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        public float length { get; internal set; } = 1f;
    }
}
