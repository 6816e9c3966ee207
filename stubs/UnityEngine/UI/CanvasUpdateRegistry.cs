// Part of the engine stand-in: the elements waiting for a layout rebuild, rebuilt once a frame (after LateUpdate) or on Canvas.ForceUpdateCanvases.
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class CanvasUpdateRegistry
    {
        private static readonly List<ICanvasElement> s_LayoutQueue = new List<ICanvasElement>();
        private static bool s_Rebuilding;

        public static bool RegisterCanvasElementForLayoutRebuild(ICanvasElement element)
        {
            // This stub rejects the element silently during a rebuild; Unity's registry also logs
            // an error there.
            if (s_Rebuilding || s_LayoutQueue.Contains(element))
            {
                return false;
            }
            s_LayoutQueue.Add(element);
            return true;
        }

        public static void UnRegisterCanvasElementForRebuild(ICanvasElement element)
        {
            if (!s_Rebuilding)
            {
                s_LayoutQueue.Remove(element);
            }
        }

        public static bool IsRebuildingLayout()
        {
            return s_Rebuilding;
        }

        internal static void PerformUpdate()
        {
            if (s_Rebuilding)
            {
                return;
            }
            s_Rebuilding = true;
            try
            {
                LayoutRebuilder.RebuildMarked();
                s_LayoutQueue.RemoveAll(e => e == null || e.IsDestroyed());
                // The queue keeps registration order here; Unity sorts it so that elements with
                // fewer parents rebuild first.
                ICanvasElement[] queue = s_LayoutQueue.ToArray();
                for (int step = (int)CanvasUpdate.Prelayout; step <= (int)CanvasUpdate.PostLayout; step++)
                {
                    foreach (ICanvasElement element in queue)
                    {
                        try
                        {
                            element.Rebuild((CanvasUpdate)step);
                        }
                        catch (System.Exception e)
                        {
                            Debug.LogException(e);
                        }
                    }
                }
                foreach (ICanvasElement element in queue)
                {
                    element.LayoutComplete();
                }
                s_LayoutQueue.Clear();
            }
            finally
            {
                s_Rebuilding = false;
            }
        }

        internal static void Reset()
        {
            s_LayoutQueue.Clear();
            LayoutRebuilder.Reset();
            s_Rebuilding = false;
        }
    }
}
