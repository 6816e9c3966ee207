// Part of the engine stand-in: a mesh asset, kept by name only.
namespace UnityEngine
{
    public class Mesh : Object
    {
    }
}
