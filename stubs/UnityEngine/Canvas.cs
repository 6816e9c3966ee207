// Part of the engine stand-in: the root of a UI tree; a root overlay canvas covers the screen.
namespace UnityEngine
{
    [RequireComponent(typeof(RectTransform))]
    public sealed class Canvas : Behaviour
    {
        [field: SerializeField]
        public RenderMode renderMode { get; set; }
        [field: SerializeField]
        public Camera worldCamera { get; set; }
        [field: SerializeField]
        public float scaleFactor { get; set; } = 1f;
        [field: SerializeField]
        public bool overrideSorting { get; set; }
        [field: SerializeField]
        public int sortingOrder { get; set; }

        /// <summary>Lays out every dirty layout and lets registered elements rebuild, as the engine does before drawing.</summary>
        public static void ForceUpdateCanvases()
        {
            foreach (Canvas canvas in FindObjectsOfType<Canvas>())
            {
                canvas.FitScreen();
            }
            UI.CanvasUpdateRegistry.PerformUpdate();
        }

        /// <summary>A root screen-space canvas takes the size of the screen, with its lower left corner at the origin.</summary>
        internal void FitScreen()
        {
            if (renderMode == RenderMode.WorldSpace || transform.parent != null || !(transform is RectTransform rt))
            {
                return;
            }
            rt.anchorMin = Vector2.zero;
            rt.anchorMax = Vector2.zero;
            rt.pivot = new Vector2(0.5f, 0.5f);
            rt.sizeDelta = new Vector2(Screen.width / scaleFactor, Screen.height / scaleFactor);
            rt.localScale = new Vector3(scaleFactor, scaleFactor, 1f);
            rt.anchoredPosition = new Vector2(Screen.width * 0.5f, Screen.height * 0.5f);
        }
    }
}
