using UnityEngine;

namespace Sh.UI
{
    /// <summary>
    /// Helpers for the location's UI canvases and for clearing UI containers.
    /// </summary>
    public static class UIUtils
    {
        private const string LocationUICanvasName = "LocationUICanvas";
        private const string LocationEditorUICanvasName = "LocationEditorUICanvas";

        /// <summary>
        /// The canvas that holds the location's anchored UI (room labels, timers, icons).
        /// </summary>
        public static Canvas LocationUICanvas
        {
            get { return FindOrCreateCanvas(LocationUICanvasName); }
        }

        /// <summary>
        /// The canvas that holds the location editor's UI.
        /// </summary>
        public static Canvas LocationEditorUICanvas
        {
            get { return FindOrCreateCanvas(LocationEditorUICanvasName); }
        }

        /// <summary>
        /// Destroys every child of the container and keeps the container itself.
        /// </summary>
        public static void DestroyChildren(Transform container)
        {
            if (container == null)
            {
                return;
            }

            // Children are detached as they are destroyed, so the loop walks from the end.
            for (int i = container.childCount - 1; i >= 0; i--)
            {
                var child = container.GetChild(i);
                child.SetParent(null, false);
                Object.Destroy(child.gameObject);
            }
        }

        /// <summary>
        /// Puts the object and all its descendants on the layer.
        /// </summary>
        public static void SetLayerRecursively(GameObject gameObject, int layer)
        {
            gameObject.layer = layer;
            foreach (Transform child in gameObject.transform)
            {
                SetLayerRecursively(child.gameObject, layer);
            }
        }

        /// <summary>
        /// Appends the texture to the scene's lightmap list and returns its index there.
        /// </summary>
        public static int AddLightmap(Texture2D lightmap)
        {
            var lightmaps = new System.Collections.Generic.List<LightmapData>(LightmapSettings.lightmaps);
            lightmaps.Add(new LightmapData { lightmapColor = lightmap });
            LightmapSettings.lightmaps = lightmaps.ToArray();
            return lightmaps.Count - 1;
        }

        /// <summary>
        /// The canvas is looked up by its object's name in the loaded scenes; when the scene does
        /// not hold it, it is made as a root object, so callers always get one.
        /// </summary>
        private static Canvas FindOrCreateCanvas(string name)
        {
            var canvasObject = GameObject.Find(name);
            if (canvasObject == null)
            {
                canvasObject = new GameObject(name, typeof(RectTransform));
            }

            var canvas = canvasObject.GetComponent<Canvas>();
            if (canvas == null)
            {
                canvas = canvasObject.AddComponent<Canvas>();
            }

            return canvas;
        }
    }
}
