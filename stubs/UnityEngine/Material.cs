// Part of the engine stand-in: a material: a shader and named values, nothing drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        private readonly Dictionary<string, object> m_Values = new Dictionary<string, object>();

        public Material(Shader shader)
        {
            this.shader = shader;
        }

        public Material(Material source)
        {
            shader = source.shader;
            name = source.name;
            foreach (KeyValuePair<string, object> pair in source.m_Values)
            {
                m_Values[pair.Key] = pair.Value;
            }
        }

        internal Material()
        {
        }

        public Shader shader { get; set; }

        public void SetColor(string propertyName, Color value)
        {
            m_Values[propertyName] = value;
        }

        public Color GetColor(string propertyName)
        {
            return m_Values.TryGetValue(propertyName, out object v) && v is Color c ? c : Color.white;
        }

    }
}
