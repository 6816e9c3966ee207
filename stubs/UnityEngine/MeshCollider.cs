// Part of the engine stand-in: a collider in the shape of the object's mesh, here its renderer's box.
namespace UnityEngine
{
    public class MeshCollider : Collider
    {
    }
}
