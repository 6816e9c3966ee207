/*
 * Switches a backdrop object on and off and records which camera, and from which position, the
 * backdrop was shown. IsShown reads the object's own active flag, so it ignores whether the
 * object's parents are active.
 */
using UnityEngine;

namespace Sh.UnityUI.GuiSystem
{
    /// <summary>
    /// Backdrop object under the GUI root; it remembers the camera and position it is drawn from.
    /// </summary>
    public class BlurredBackgroundDisplay : IBlurredBackgroundDisplay
    {
        private readonly GameObject _background;

        public Camera SourceCamera { get; private set; }
        public Vector3 CameraPosition { get; private set; }

        public BlurredBackgroundDisplay(GameObject background)
        {
            _background = background;
            // The backdrop starts hidden, so IsShown is false until the first Show.
            _background.SetActive(false);
        }

        public bool IsShown
        {
            get { return _background.activeSelf; }
        }

        public void Show(Camera sourceCamera, Vector3 cameraPosition)
        {
            SourceCamera = sourceCamera;
            CameraPosition = cameraPosition;
            _background.SetActive(true);
        }

        public void Hide()
        {
            // Only the camera is cleared; CameraPosition keeps the value from the last Show.
            SourceCamera = null;
            _background.SetActive(false);
        }

        public void SetAsFirstSibling()
        {
            _background.transform.SetAsFirstSibling();
        }
    }
}
