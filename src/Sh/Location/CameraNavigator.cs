using System.Collections;
using Shared.Scripts.UnityCore.Types;
using UnityEngine;

namespace Sh.Location
{
    /// <summary>
    /// Pans and zooms the location camera from the touch handler's drags and pinches.
    /// </summary>
    public class CameraNavigator : MonoBehaviour
    {
        private const float MinOrthographicSize = 2f;
        private const float MaxOrthographicSize = 12f;

        /// <summary>
        /// The share of the glide speed kept per second after the finger is lifted.
        /// </summary>
        private const float InertiaDamping = 0.05f;
        private const float InertiaStopSpeed = 0.01f;

        [SerializeField] private Camera _camera;

        private bool _isMoving;
        private Vector3 _lastMoveDelta;
        private Vector3 _inertiaVelocity;

        private int _hideRequests;

        /// <summary>
        /// Switches the location camera off until every request given out is unlocked, so screens over the location
        /// don't pay for drawing it.
        /// </summary>
        public LockRequest HideLocationForPerformance()
        {
            _hideRequests++;
            SetLocationCameraEnabled(false);
            return new LockRequest(() =>
            {
                _hideRequests--;
                if (_hideRequests == 0)
                {
                    SetLocationCameraEnabled(true);
                }
            });
        }

        /// <summary>
        /// How far the camera is zoomed in: 0 fully out, 1 fully in.
        /// </summary>
        public float CurrentZoomInFactor()
        {
            var locationCamera = LocationCamera;
            if (locationCamera == null)
            {
                return 0f;
            }
            return Mathf.Clamp01((MaxOrthographicSize - locationCamera.orthographicSize) / (MaxOrthographicSize - MinOrthographicSize));
        }

        private void SetLocationCameraEnabled(bool enabled)
        {
            var locationCamera = LocationCamera;
            if (locationCamera != null)
            {
                locationCamera.enabled = enabled;
            }
        }

        private Camera LocationCamera
        {
            get
            {
                if (_camera == null)
                {
                    _camera = Camera.main;
                }
                return _camera;
            }
        }

        /// <summary>
        /// The camera follows the finger: it moves by the world distance the touch moved, the
        /// other way round.
        /// </summary>
        public void ProcessLocationMove(Vector3 lastWorldPosition, Vector3 currentWorldPosition)
        {
            var locationCamera = LocationCamera;
            if (locationCamera == null)
            {
                return;
            }
            _isMoving = true;
            _inertiaVelocity = Vector3.zero;
            var delta = lastWorldPosition - currentWorldPosition;
            _lastMoveDelta = new Vector3(delta.x, delta.y, 0f);
            locationCamera.transform.position += _lastMoveDelta;
        }

        /// <summary>
        /// Zooms by how far the moving finger went from the still one: spreading the fingers
        /// zooms in, pinching zooms out.
        /// </summary>
        public void ProcessLocationZoom(Vector2 movingLastScreenPosition, Vector2 movingScreenPosition, Vector2 stillScreenPosition)
        {
            var locationCamera = LocationCamera;
            if (locationCamera == null)
            {
                return;
            }
            float lastDistance = Vector2.Distance(movingLastScreenPosition, stillScreenPosition);
            float distance = Vector2.Distance(movingScreenPosition, stillScreenPosition);
            if (lastDistance <= 0f || distance <= 0f)
            {
                return;
            }
            _isMoving = true;
            locationCamera.orthographicSize = Mathf.Clamp(locationCamera.orthographicSize * lastDistance / distance, MinOrthographicSize, MaxOrthographicSize);
        }

        /// <summary>
        /// Called when a touch on the location ends: a pan keeps gliding with the speed of its last
        /// move and slows down.
        /// </summary>
        /// <summary>
        /// Moves the camera over the target point in the given seconds; the camera keeps its depth.
        /// </summary>
        public void TweenTo(Vector3 target, float duration)
        {
            StartCoroutine(Tween(target, duration));
        }

        private IEnumerator Tween(Vector3 target, float duration)
        {
            var locationCamera = LocationCamera;
            if (locationCamera == null)
            {
                yield break;
            }
            _inertiaVelocity = Vector3.zero;
            Vector3 from = locationCamera.transform.position;
            Vector3 to = new Vector3(target.x, target.y, from.z);
            for (float time = 0f; time < duration; time += Time.deltaTime)
            {
                locationCamera.transform.position = Vector3.Lerp(from, to, time / duration);
                yield return null;
            }
            locationCamera.transform.position = to;
        }

        public void ProcessMoveDone()
        {
            if (_isMoving && Time.deltaTime > 0f)
            {
                _inertiaVelocity = _lastMoveDelta / Time.deltaTime;
            }
            _isMoving = false;
            _lastMoveDelta = Vector3.zero;
        }

        private void Update()
        {
            var locationCamera = LocationCamera;
            if (_isMoving || locationCamera == null || _inertiaVelocity.magnitude < InertiaStopSpeed)
            {
                return;
            }
            locationCamera.transform.position += _inertiaVelocity * Time.deltaTime;
            _inertiaVelocity *= Mathf.Pow(InertiaDamping, Time.deltaTime);
        }
    }
}
