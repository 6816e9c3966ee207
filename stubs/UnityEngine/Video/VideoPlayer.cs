// Part of the engine stand-in: plays a clip into a render texture; with blank clips, preparing is immediate.
namespace UnityEngine.Video
{
    public sealed class VideoPlayer : Behaviour
    {
        public VideoClip clip { get; set; }

        public RenderTexture targetTexture { get; set; }

        public bool isPrepared { get; private set; }

        public void Play()
        {
            isPrepared = clip != null;
        }
    }
}
