// Part of the engine stand-in: the sizes a rect transform offers to a layout, taken from its layout elements by priority.
namespace UnityEngine.UI
{
    /// <summary>
    /// This class is internal in this stub, while Unity's LayoutUtility is public.
    /// </summary>
    internal static class LayoutUtility
    {
        internal static float GetMinSize(RectTransform rect, int axis)
        {
            return axis == 0 ? Get(rect, e => e.minWidth, 0f) : Get(rect, e => e.minHeight, 0f);
        }

        internal static float GetPreferredSize(RectTransform rect, int axis)
        {
            float preferred = axis == 0 ? Get(rect, e => e.preferredWidth, 0f) : Get(rect, e => e.preferredHeight, 0f);
            return Mathf.Max(GetMinSize(rect, axis), preferred);
        }

        internal static float GetFlexibleSize(RectTransform rect, int axis)
        {
            return axis == 0 ? Get(rect, e => e.flexibleWidth, 0f) : Get(rect, e => e.flexibleHeight, 0f);
        }

        internal static bool Ignores(RectTransform rect)
        {
            foreach (ILayoutIgnorer ignorer in rect.GetComponents<ILayoutIgnorer>())
            {
                if ((!(ignorer is Behaviour b) || b.isActiveAndEnabled) && ignorer.ignoreLayout)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>The largest value (ignoring negatives) among the enabled elements of the highest priority that set one.</summary>
        private static float Get(RectTransform rect, System.Func<ILayoutElement, float> property, float defaultValue)
        {
            float result = defaultValue;
            int bestPriority = int.MinValue;
            foreach (ILayoutElement element in rect.GetComponents<ILayoutElement>())
            {
                if (element is Behaviour b && !b.isActiveAndEnabled)
                {
                    continue;
                }
                float value = property(element);
                if (value < 0f)
                {
                    continue;
                }
                if (element.layoutPriority > bestPriority)
                {
                    bestPriority = element.layoutPriority;
                    result = value;
                }
                else if (element.layoutPriority == bestPriority && value > result)
                {
                    result = value;
                }
            }
            return result;
        }
    }
}
