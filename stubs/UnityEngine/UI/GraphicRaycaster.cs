// Part of the engine stand-in: finds the raycast-target graphics of its canvas under a screen point.
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(Canvas))]
    public class GraphicRaycaster : BaseRaycaster
    {

        public override Camera eventCamera
        {
            get
            {
                Canvas canvas = GetComponent<Canvas>();
                // For a world-space canvas with no camera this stub gives null, where Unity's
                // raycaster falls back to Camera.main.
                return canvas == null || canvas.renderMode == RenderMode.ScreenSpaceOverlay ? null : canvas.worldCamera;
            }
        }

        /// <summary>Graphics later in the hierarchy lie on top; a canvas's sorting order ranks its whole tree.</summary>
        public override void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList)
        {
            Canvas canvas = GetComponent<Canvas>();
            if (canvas == null)
            {
                return;
            }
            canvas.FitScreen();
            Camera cam = eventCamera;
            Graphic[] graphics = GetComponentsInChildren<Graphic>();
            for (int i = 0; i < graphics.Length; i++)
            {
                Graphic graphic = graphics[i];
                Canvas own = graphic.GetComponentInParent<Canvas>();
                if (!graphic.raycastTarget || (own != canvas && own.GetComponent<GraphicRaycaster>() != null))
                {
                    continue;
                }
                if (!graphic.Raycast(eventData.position, cam))
                {
                    continue;
                }
                // Hits are appended in hierarchy order here; Unity's raycaster sorts them topmost
                // first before appending.
                resultAppendList.Add(new RaycastResult
                {
                    gameObject = graphic.gameObject,
                    module = this,
                    distance = 0f,
                    screenPosition = eventData.position,
                    index = resultAppendList.Count,
                    depth = canvas.sortingOrder * 100000 + i
                });
            }
        }
    }
}
