// Part of the engine stand-in: a camera, used only to map between world, viewport and screen points (orthographic or perspective, no drawing).
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Camera : Behaviour
    {
        private static readonly List<Camera> s_Cameras = new List<Camera>();

        public Camera()
        {
            s_Cameras.Add(this);
        }

        public static Camera main
        {
            get
            {
                s_Cameras.RemoveAll(c => !IsAlive(c));
                foreach (Camera c in s_Cameras)
                {
                    if (c.isActiveAndEnabled && c.tag == "MainCamera")
                    {
                        return c;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Defaults to orthographic in this stub, whereas a camera added in Unity starts in
        /// perspective mode.
        /// </summary>
        [field: SerializeField]
        public bool orthographic { get; set; } = true;
        [field: SerializeField]
        public float orthographicSize { get; set; } = 5f;
        [field: SerializeField]
        public float fieldOfView { get; set; } = 60f;
        [field: SerializeField]
        public float nearClipPlane { get; set; } = 0.3f;
        [field: SerializeField]
        public float farClipPlane { get; set; } = 1000f;
        [field: SerializeField]
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        [field: SerializeField]
        public int cullingMask { get; set; } = -1;
        [field: SerializeField]
        public RenderTexture targetTexture { get; set; }

        public int pixelWidth
        {
            get { return targetTexture != null ? targetTexture.width : Screen.width; }
        }

        public int pixelHeight
        {
            get { return targetTexture != null ? targetTexture.height : Screen.height; }
        }

        public Rect pixelRect
        {
            // Always covers the whole target here, whereas Unity's pixelRect also applies the
            // camera's viewport rect, which this stub does not have.
            get { return new Rect(0f, 0f, pixelWidth, pixelHeight); }
        }

        public float aspect
        {
            get { return pixelHeight == 0 ? 1f : (float)pixelWidth / pixelHeight; }
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 v = WorldToViewportPoint(position);
            return new Vector3(v.x * pixelWidth, v.y * pixelHeight, v.z);
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            return ViewportToWorldPoint(new Vector3(position.x / pixelWidth, position.y / pixelHeight, position.z));
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            Vector3 near = ScreenToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
            Vector3 far = ScreenToWorldPoint(new Vector3(position.x, position.y, farClipPlane));
            return new Ray(near, far - near);
        }

        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 local = transform.InverseTransformPoint(position);
            float halfHeight = HalfHeightAt(local.z);
            float halfWidth = halfHeight * aspect;
            return new Vector3(0.5f + local.x / (2f * halfWidth), 0.5f + local.y / (2f * halfHeight), local.z);
        }

        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            float halfHeight = HalfHeightAt(position.z);
            float halfWidth = halfHeight * aspect;
            Vector3 local = new Vector3((position.x - 0.5f) * 2f * halfWidth, (position.y - 0.5f) * 2f * halfHeight, position.z);
            return transform.TransformPoint(local);
        }

        private float HalfHeightAt(float distance)
        {
            if (orthographic)
            {
                return orthographicSize;
            }
            return Mathf.Max(Mathf.Abs(distance), 0.0001f) * (float)System.Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
        }
    }
}
