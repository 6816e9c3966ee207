/*
 * Places a new orthographic camera under the image, aims it at the unit from a fixed offset, and
 * routes its output into a square render texture of PhotoSize pixels shown by the image. The
 * settings can first turn the unit right and can destroy the unit afterwards.
 */
using Sh.Animations;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.Units
{
    /// <summary>
    /// Takes a unit's photo into a raw image: a camera under the image renders the unit into a texture.
    /// </summary>
    public static class UnitPhotoComponent
    {
        private const int PhotoSize = 256;
        private static readonly Vector3 CameraOffset = new Vector3(0f, 1f, -10f);

        public static void Apply(RawImage image, Unit unit, UnitPhotoSettings settings = null)
        {
            settings = settings ?? UnitPhotoSettings.Default;
            if (settings.IsTurnRight)
            {
                unit.SkeletonAnimation.SetDirection(AnimationDirection.RIGHT);
            }

            var texture = new RenderTexture(PhotoSize, PhotoSize, 24);
            var cameraObject = new GameObject("UnitPhotoCamera");
            // Passing false keeps the local values on parenting. The position is then set in world
            // space, so the camera sits at the unit's position plus CameraOffset wherever the
            // image is.
            cameraObject.transform.SetParent(image.transform, false);
            cameraObject.transform.position = unit.transform.position + CameraOffset;
            Camera camera = cameraObject.AddComponent<Camera>();
            camera.orthographic = true;
            camera.orthographicSize = 1.5f;
            camera.targetTexture = texture;
            image.texture = texture;

            if (settings.IsDestroyUnit)
            {
                Object.Destroy(unit.gameObject);
            }
        }
    }
}
