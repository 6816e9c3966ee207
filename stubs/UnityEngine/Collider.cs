// Part of the engine stand-in: a component's volume in the world; its box is the renderer's box on the same object, else a point at the transform.
namespace UnityEngine
{
    public class Collider : Behaviour
    {
        public Bounds bounds
        {
            get
            {
                var renderer = GetComponent<Renderer>();
                return renderer != null ? renderer.bounds : new Bounds(transform.position, Vector3.zero);
            }
        }
    }
}
