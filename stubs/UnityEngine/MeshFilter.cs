// Part of the engine stand-in: the component holding the mesh a renderer draws.
namespace UnityEngine
{
    public class MeshFilter : Component
    {
        [field: SerializeField]
        public Mesh mesh { get; set; }

        public Mesh sharedMesh
        {
            get { return mesh; }
            set { mesh = value; }
        }
    }
}
