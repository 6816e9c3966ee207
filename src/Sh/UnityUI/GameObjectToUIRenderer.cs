using System;
using UnityEngine;

namespace Sh.UnityUI
{
    /// <summary>
    /// Renders a scene object into a render texture through its own camera, for showing it in the UI.
    /// </summary>
    public class GameObjectToUIRenderer : MonoBehaviour
    {
        [Serializable]
        public class RenderSettings
        {
            public Vector3 CameraOffset = new Vector3(0f, 1f, -10f);
            public float OrthographicSize = 2f;
        }

        [SerializeField] private Camera _camera;

        public GameObject Target { get; private set; }

        public void Init(RenderTexture texture, GameObject target, RenderSettings settings)
        {
            Target = target;
            _camera.targetTexture = texture;
            _camera.orthographicSize = settings.OrthographicSize;
            _camera.transform.position = target.transform.position + settings.CameraOffset;
        }
    }
}
