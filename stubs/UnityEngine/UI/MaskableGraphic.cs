// Part of the engine stand-in: a graphic that a mask could clip.
namespace UnityEngine.UI
{
    public abstract class MaskableGraphic : Graphic
    {
    }
}
