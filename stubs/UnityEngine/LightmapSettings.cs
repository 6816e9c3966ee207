// Part of the engine stand-in: the scene's lightmap list; a renderer's lightmapIndex points into it.
namespace UnityEngine
{
    public static class LightmapSettings
    {
        private static LightmapData[] s_Lightmaps = new LightmapData[0];

        /// <summary>Reads give a copy and writes store a copy, as in Unity.</summary>
        public static LightmapData[] lightmaps
        {
            get { return (LightmapData[])s_Lightmaps.Clone(); }
            set { s_Lightmaps = value == null ? new LightmapData[0] : (LightmapData[])value.Clone(); }
        }
    }
}
