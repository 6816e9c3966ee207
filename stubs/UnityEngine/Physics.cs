// Part of the engine stand-in: rays against the boxes of the enabled colliders of active objects.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Physics
    {
        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance = float.PositiveInfinity)
        {
            var hits = new List<RaycastHit>();
            foreach (Object found in Engine.FindObjects(typeof(Collider)))
            {
                var collider = (Collider)found;
                float distance;
                // Hits are tested against each collider's axis-aligned bounds rather than its
                // shape, and a ray that starts inside a box hits it at distance 0, unlike Unity,
                // which tests the real shape and skips colliders the ray starts inside.
                if (collider.enabled && Intersect(ray, collider.bounds, out distance) && distance <= maxDistance)
                {
                    hits.Add(new RaycastHit { collider = collider, point = ray.GetPoint(distance), distance = distance });
                }
            }
            return hits.ToArray();
        }

        private static bool Intersect(Ray ray, Bounds box, out float distance)
        {
            float near = 0f;
            float far = float.PositiveInfinity;
            Vector3 min = box.min;
            Vector3 max = box.max;
            for (int axis = 0; axis < 3; axis++)
            {
                float origin = ray.origin[axis];
                float direction = ray.direction[axis];
                if (Mathf.Abs(direction) < 1e-6f)
                {
                    if (origin < min[axis] || origin > max[axis])
                    {
                        distance = 0f;
                        return false;
                    }
                    continue;
                }
                float t1 = (min[axis] - origin) / direction;
                float t2 = (max[axis] - origin) / direction;
                near = Mathf.Max(near, Mathf.Min(t1, t2));
                far = Mathf.Min(far, Mathf.Max(t1, t2));
            }
            distance = near;
            return near <= far;
        }
    }
}
