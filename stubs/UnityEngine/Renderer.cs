// Part of the engine stand-in: the base of the components that would draw a mesh; keeps materials, bounds and lightmap settings.
namespace UnityEngine
{
    public class Renderer : Component
    {
        [SerializeField]
        private Material[] m_Materials = new Material[0];
        private bool m_Instanced;

        [field: SerializeField]
        public bool enabled { get; set; } = true;
        [field: SerializeField]
        public int lightmapIndex { get; set; } = -1;
        [field: SerializeField]
        public Vector4 lightmapScaleOffset { get; set; } = new Vector4(1f, 1f, 0f, 0f);

        /// <summary>The box the drawn mesh covers around the object, empty on blank art unless set.</summary>
        [field: SerializeField]
        public Bounds localBounds { get; set; }

        public Bounds bounds
        {
            get { return new Bounds(transform.position + Vector3.Scale(localBounds.center, transform.lossyScale), Vector3.Scale(localBounds.size, transform.lossyScale)); }
        }

        public Material[] sharedMaterials
        {
            get { return (Material[])m_Materials.Clone(); }
            set { m_Materials = value == null ? new Material[0] : (Material[])value.Clone(); }
        }

        public Material sharedMaterial
        {
            get { return m_Materials.Length > 0 ? m_Materials[0] : null; }
            set { m_Materials = new[] { value }; }
        }

        /// <summary>Per-renderer copies of the shared materials, made on first read.</summary>
        public Material[] materials
        {
            get
            {
                if (!m_Instanced)
                {
                    for (int i = 0; i < m_Materials.Length; i++)
                    {
                        if (m_Materials[i] != null)
                        {
                            m_Materials[i] = new Material(m_Materials[i]) { name = m_Materials[i].name + " (Instance)" };
                        }
                    }
                    m_Instanced = true;
                }
                return (Material[])m_Materials.Clone();
            }
            set { sharedMaterials = value; }
        }

        public Material material
        {
            get
            {
                Material[] all = materials;
                return all.Length > 0 ? all[0] : null;
            }
            set { sharedMaterial = value; }
        }
    }
}
