/*
 * Supplies the x-axis parts of a carousel scroll rect: item size, conversion between a vector and
 * one scroll value, the content's pivot, and the checks that decide when an item must be added or
 * dropped at an edge.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Welrevel.UnityUI
{
    /// <summary>
    /// A carousel scrolled along x: items are added and dropped at its left and right edges.
    /// </summary>
    public class HorizontalCarouselScrollRect : CarouselScrollRect
    {
        protected override float GetSize(RectTransform item)
        {
            var gridLayout = content != null ? content.GetComponent<GridLayoutGroup>() : null;
            // A grid layout on the content fixes every item's width to its cell width; otherwise
            // the item's own width is used. Spacing is added in both cases.
            return GetSpacing() + (gridLayout != null ? gridLayout.cellSize.x : item.rect.width);
        }

        protected override float GetDimension(Vector2 vector)
        {
            // Negated, so content moving left (negative x) reads as a growing value; GetVector
            // applies the inverse.
            return -vector.x;
        }

        protected override Vector2 GetVector(float value)
        {
            return new Vector2(-value, 0);
        }

        /// <summary>
        /// The content grows from its left edge, or from its right one when reversed.
        /// </summary>
        protected override void UpdateContentRectTransform(bool fromInit)
        {
            content.pivot = new Vector2(IsReverse() ? 1f : 0f, content.pivot.y);
        }

        protected override bool IsHorizontal()
        {
            return true;
        }

        protected override bool IsNewItemAtStartNeeded(Bounds viewBounds, Bounds contentBounds)
        {
            return viewBounds.min.x < contentBounds.min.x;
        }

        protected override bool IsDeleteItemAtStartNeeded(Bounds viewBounds, Bounds contentBounds)
        {
            // The first item is dropped only once the view has moved past it by GetSizeStart()
            // times DeleteItemThresholdMultiplier, not as soon as it leaves the view.
            return viewBounds.min.x > contentBounds.min.x + GetSizeStart() * DeleteItemThresholdMultiplier;
        }

        protected override bool IsNewItemAtEndNeeded(Bounds viewBounds, Bounds contentBounds)
        {
            return viewBounds.max.x > contentBounds.max.x;
        }

        protected override bool IsDeleteItemAtEndNeeded(Bounds viewBounds, Bounds contentBounds)
        {
            return viewBounds.max.x < contentBounds.max.x - GetSizeEnd() * DeleteItemThresholdMultiplier;
        }
    }
}
