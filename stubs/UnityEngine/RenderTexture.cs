// Part of the engine stand-in: a texture a camera would draw into; here it only keeps its size.
namespace UnityEngine
{
    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth)
        {
            SetSize(width, height);
            this.depth = depth;
        }

        public int depth { get; set; }

        public int antiAliasing { get; set; } = 1;

        public bool autoGenerateMips { get; set; } = true;

    }
}
