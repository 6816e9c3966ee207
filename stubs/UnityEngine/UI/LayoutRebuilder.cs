// Part of the engine stand-in: lays out a tree of rect transforms: sizes are gathered from the leaves up, then controllers set them from the root down.
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class LayoutRebuilder
    {
        private static readonly List<RectTransform> s_Marked = new List<RectTransform>();

        /// <summary>Queues the topmost layout group above rect (or rect itself) for the next canvas update.</summary>
        public static void MarkLayoutForRebuild(RectTransform rect)
        {
            if (rect == null)
            {
                return;
            }
            RectTransform root = rect;
            // Unity climbs only through active, enabled layout groups and queues nothing when the
            // root has no enabled controller; this stub counts any group and always queues.
            for (Transform t = rect.parent; t is RectTransform parent && parent.GetComponent<ILayoutGroup>() != null; t = t.parent)
            {
                root = parent;
            }
            if (!s_Marked.Contains(root))
            {
                s_Marked.Add(root);
            }
        }

        /// <summary>A child added to, taken from, shown or hidden in a layout group marks the group at once, as the engine reports it.</summary>
        internal static void MarkParentLayout(Transform parent)
        {
            if (parent is RectTransform rect && rect.GetComponent<ILayoutGroup>() != null)
            {
                MarkLayoutForRebuild(rect);
            }
        }

        public static void ForceRebuildLayoutImmediate(RectTransform layoutRoot)
        {
            if (layoutRoot == null || !layoutRoot.gameObject.activeInHierarchy)
            {
                return;
            }
            CalculateInputs(layoutRoot, true);
            SetLayouts(layoutRoot, true);
            CalculateInputs(layoutRoot, false);
            SetLayouts(layoutRoot, false);
        }

        internal static void RebuildMarked()
        {
            RectTransform[] marked = s_Marked.ToArray();
            s_Marked.Clear();
            foreach (RectTransform rect in marked)
            {
                ForceRebuildLayoutImmediate(rect);
            }
        }

        internal static void Reset()
        {
            s_Marked.Clear();
        }

        private static void CalculateInputs(RectTransform rect, bool horizontal)
        {
            // Unity descends only into rects with an enabled layout element or a layout group;
            // this stub visits every active child.
            foreach (Transform child in rect)
            {
                if (child is RectTransform childRect && child.gameObject.activeInHierarchy)
                {
                    CalculateInputs(childRect, horizontal);
                }
            }
            foreach (ILayoutElement element in rect.GetComponents<ILayoutElement>())
            {
                if (!(element is Behaviour b) || b.isActiveAndEnabled)
                {
                    if (horizontal)
                    {
                        element.CalculateLayoutInputHorizontal();
                    }
                    else
                    {
                        element.CalculateLayoutInputVertical();
                    }
                }
            }
        }

        private static void SetLayouts(RectTransform rect, bool horizontal)
        {
            List<ILayoutController> controllers = new List<ILayoutController>(rect.GetComponents<ILayoutController>());
            controllers.Sort((a, b) => (b is ILayoutSelfController ? 1 : 0).CompareTo(a is ILayoutSelfController ? 1 : 0));
            foreach (ILayoutController controller in controllers)
            {
                if (!(controller is Behaviour b) || b.isActiveAndEnabled)
                {
                    if (horizontal)
                    {
                        controller.SetLayoutHorizontal();
                    }
                    else
                    {
                        controller.SetLayoutVertical();
                    }
                }
            }
            // Unity descends only where an enabled layout controller sits; this stub visits every
            // active child.
            foreach (Transform child in rect)
            {
                if (child is RectTransform childRect && child.gameObject.activeInHierarchy)
                {
                    SetLayouts(childRect, horizontal);
                }
            }
        }
    }
}
