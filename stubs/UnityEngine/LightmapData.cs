// Part of the engine stand-in: one lightmap of the scene's lightmap list.
namespace UnityEngine
{
    public sealed class LightmapData
    {
        public Texture2D lightmapColor { get; set; }
    }
}
