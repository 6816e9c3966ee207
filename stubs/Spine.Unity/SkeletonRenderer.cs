// Part of the Spine runtime stand-in: a skeleton drawn by a mesh renderer. Its skeleton data is the
// list of animation names it has (blank art has none unless set) and its scale and draw order.
using System.Collections.Generic;
using UnityEngine;

namespace Spine.Unity
{
    public class SkeletonRenderer : MonoBehaviour
    {
        public readonly List<string> animationNames = new List<string>();
        public string skeletonName;
        public float scale = 1f;
        public int sortingOrder;
    }
}
