/*
 * Lays out the children of this RectTransform in _rowCount rows centered on the parent's origin,
 * and the children may differ in size. AlignChildren rebuilds each child's layout to read its
 * current size and uses the tallest child as the row height. It then fills rows left to right,
 * centering each row on a width that GetWidthPerRow measures over the children not yet placed.
 */
namespace Sh.UI.Helpers {

    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;

    public class DifferentSizeContenAligner : MonoBehaviour {

        [SerializeField] private int _rowCount;
        [SerializeField] private Vector2 _spacing;

        public void AlignChildren() {
            var rect = gameObject.GetComponent<RectTransform>();
            var childCount = rect.childCount;
            // With fewer than two children nothing moves.
            if (childCount < 2) {
                return;
            }

            IList<RectTransform> list = new List<RectTransform>();
            var maxHeight = 0f;
            for (int i = 0; i < childCount; i++) {
                var childRect = rect.GetChild(i) as RectTransform;
                LayoutRebuilder.ForceRebuildLayoutImmediate(childRect);
                if (childRect.sizeDelta.y > maxHeight) {
                    maxHeight = childRect.sizeDelta.y;
                }
                list.Add(childRect);
            }
            var totalHeight = maxHeight * _rowCount + (_rowCount - 1) * _spacing.y;
            var width = 0f;
            var x = 0f;
            // The first row sits at the top: with maxHeight 50, three rows and spacing.y 10, the
            // total is 170 and the rows land at y = 60, 0 and -60.
            var y = totalHeight / 2 - maxHeight / 2;
            var rowStart = true;
            var rowWidth = GetWidthPerRow(childCount, list);
			while (list.Count > 0) {
                var childRect = list[0];
                list.RemoveAt(0);
				// The rowStart flag marks the start of a row, which then begins at minus half its
				// measured width so that it is centered.
				if (rowStart) {
					x = -rowWidth / 2;
					rowStart = false;
				}
                x += childRect.sizeDelta.x / 2;
                childRect.anchoredPosition = new Vector2(x, y);
                width += childRect.sizeDelta.x;
                x += childRect.sizeDelta.x / 2 + _spacing.x;
                // A row ends once its placed widths plus one spacing exceed the measured row
                // width; with three 100-wide children and spacing 10, that happens after the third
                // (310 > 300).
                if (width + _spacing.x > rowWidth) {
					y -= (maxHeight + _spacing.y);
					x = 0;
					width = 0;
					rowStart = true;
					rowWidth = GetWidthPerRow(childCount, list);	
                }
            }
        }

        private float GetWidthPerRow(int numChildren, IList<RectTransform> list) {
            // Expects _rowCount above zero. The row size is the quotient plus the remainder, so 7
            // children in 3 rows give 2 + 1 = 3, and the width sums the next 3 remaining children,
            // or fewer if fewer remain.
            var min = numChildren / _rowCount + numChildren % _rowCount;
            var width = 0f;
			for (var i = 0; i < min && i < list.Count; i++) {
				width += list[i].sizeDelta.x;
			}
            return width;
        }
	}
}
