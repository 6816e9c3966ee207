using UnityEngine;

namespace Sh.Location
{
    /// <summary>
    /// Tells whether a screen position falls on an object of the location, as the main camera
    /// shows it: on the screen rectangle that the bounds of the object's renderers cover.
    /// </summary>
    public static class ScreenHitTest
    {
        public static bool Contains(GameObject target, Vector2 screenPosition)
        {
            Camera camera = Camera.main;
            if (target == null || camera == null)
            {
                return false;
            }

            Renderer[] renderers = target.GetComponentsInChildren<Renderer>();
            if (renderers.Length == 0)
            {
                return false;
            }

            Bounds bounds = renderers[0].bounds;
            for (int i = 1; i < renderers.Length; i++)
            {
                bounds.Encapsulate(renderers[i].bounds.min);
                bounds.Encapsulate(renderers[i].bounds.max);
            }

            // Both corners are taken to the screen; the rectangle between them is the object's area.
            Vector3 a = camera.WorldToScreenPoint(bounds.min);
            Vector3 b = camera.WorldToScreenPoint(bounds.max);
            return screenPosition.x >= Mathf.Min(a.x, b.x) && screenPosition.x <= Mathf.Max(a.x, b.x)
                && screenPosition.y >= Mathf.Min(a.y, b.y) && screenPosition.y <= Mathf.Max(a.y, b.y);
        }
    }
}
