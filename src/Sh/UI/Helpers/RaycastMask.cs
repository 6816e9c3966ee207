/*
 * Filters UI raycasts on an Image so that only the shaped area of a mask sprite counts as a hit.
 * IsRaycastLocationValid maps the screen point into the RectTransform, normalizes it to 0..1 from
 * the pivot, and samples the matching pixel inside the sprite's texture rect. Start falls back to
 * the Image's sprite when no mask is set.
 */
namespace Sh.UI.Helpers {

    using Sh.Utils.Log;
    using UnityEngine;
    using UnityEngine.UI;
    using Logger = Sh.Utils.Log.Logger;

    [RequireComponent(typeof(RectTransform))]
    [RequireComponent(typeof(Image))]
    public class RaycastMask : MonoBehaviour, ICanvasRaycastFilter {
        [SerializeField] private bool _imageIsWhiteRGBWithoutAlpha;
        [SerializeField] private Sprite _mask;

        private void Start() {
            if (_mask == null) {
                Logger.Error("RaycastMask start no mask. Using sprite instead");
                _mask = GetComponent<Image>().sprite;
            }
        }

        public bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera) {
            var rect = (RectTransform) transform;
            Vector2 local;
            if (!RectTransformUtility.ScreenPointToLocalPointInRectangle(transform as RectTransform, sp,
                eventCamera, out local)) {
                return false;
            }

            // With pivot 0.5 and width 200, local x = -50 becomes (-50 + 100) / 200 = 0.25; a
            // texture rect starting at 64 with width 128 then samples x = 96.
            var normalizedVector = new Vector2((local.x + rect.pivot.x * rect.rect.width) / rect.rect.width,
                (local.y + rect.pivot.y * rect.rect.height) / rect.rect.height);
            var textureRect = _mask.textureRect;
            var x = Mathf.FloorToInt(textureRect.x + textureRect.width * normalizedVector.x);
            var y = Mathf.FloorToInt(textureRect.y + textureRect.height * normalizedVector.y);
            try {
                if (_imageIsWhiteRGBWithoutAlpha) {
                    var color = _mask.texture.GetPixel(x, y);
                    // In this mode a hit is any pixel that is not near white, that is, grayscale
                    // below 0.99.
                    return color.grayscale < 0.99f;
                } else {
                    // Otherwise any alpha above zero is a hit.
                    return _mask.texture.GetPixel(x, y).a > 0;
                }
            } catch (UnityException exception) {
                Logger.Error("Mask texture not readable, set your sprite to Texture Type 'Advanced' and check 'Read/Write Enabled'\n" +
                                exception.Message);
                // The component removes itself, so later raycasts on this object are no longer
                // filtered by it.
                Destroy(this);
                return false;
            }
        }
    }
}
