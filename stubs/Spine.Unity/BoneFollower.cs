// Part of the Spine runtime stand-in: keeps an object on a bone of a skeleton. The stand-in's
// skeletons have no bones that move, so the object stays where it is put.
using UnityEngine;

namespace Spine.Unity
{
    public class BoneFollower : MonoBehaviour
    {
        public string boneName;
        public bool followZPosition = true;

        public SkeletonRenderer SkeletonRenderer { get; set; }
    }
}
