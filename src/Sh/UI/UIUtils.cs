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
        private const string TutorialLocationUICanvasName = "TutorialLocationUICanvas";
        private const string GuiHolderName = "GuiHolder";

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
        /// Loads the sprite at the Resources path into the image and returns it, for UnloadResourcesSprite later.
        /// </summary>
        public static Sprite LoadSpriteFromResourcesAndAssignToImage(string path, UnityEngine.UI.Image image)
        {
            Sprite sprite = Resources.Load<Sprite>(path);
            image.sprite = sprite;
            return sprite;
        }

        public static void UnloadResourcesSprite(Sprite sprite)
        {
            if (sprite != null)
            {
                Resources.UnloadAsset(sprite);
            }
        }

        /// <summary>
        /// Lays the container out again now, so sizes of freshly filled children apply at once.
        /// </summary>
        public static void ForceRebuild(this RectTransform container)
        {
            UnityEngine.UI.LayoutRebuilder.ForceRebuildLayoutImmediate(container);
        }

        /// <summary>
        /// Destroys every child of the container and keeps the container itself.
        /// </summary>
        public static void DestroyChildren(this Transform container)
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
        /// <summary>
        /// Stretches the rect over its whole parent.
        /// </summary>
        public static void SetAnchorsToFullRect(RectTransform rect)
        {
            rect.anchorMin = Vector2.zero;
            rect.anchorMax = Vector2.one;
            rect.offsetMin = Vector2.zero;
            rect.offsetMax = Vector2.zero;
        }

        public static void SetLayerRecursively(this GameObject gameObject, int layer)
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
        /// The canvas of the location's UI moved over the tutorial; null when the scene has none.
        /// </summary>
        public static Canvas TutorialLocationUICanvas
        {
            get
            {
                var canvasObject = GameObject.Find(TutorialLocationUICanvasName);
                return canvasObject != null ? canvasObject.GetComponent<Canvas>() : null;
            }
        }

        /// <summary>
        /// The parent of the screens and dialogs.
        /// </summary>
        public static Transform GuiHolder
        {
            get { return FindOrCreateCanvas(GuiHolderName).transform; }
        }

        /// <summary>
        /// World units in one unit of the location's UI canvas.
        /// </summary>
        public static Vector2 UiToWorldScale
        {
            get { return LocationUICanvas.transform.lossyScale; }
        }

        /// <summary>
        /// "#RRGGBB" or "#RRGGBBAA" as a colour; white when the text is not a colour.
        /// </summary>
        public static Color HexToColor(string hex)
        {
            Color color;
            return ColorUtility.TryParseHtmlString(hex, out color) ? color : Color.white;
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
