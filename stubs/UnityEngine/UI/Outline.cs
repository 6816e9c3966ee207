// Part of the engine stand-in: an outline around a graphic (a shadow in four directions).
namespace UnityEngine.UI
{
    public class Outline : Shadow
    {
    }
}
