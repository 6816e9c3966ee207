/*
 * Button that tints every Graphic under its target graphic, or under itself when none is set,
 * instead of only the target.
 */
namespace Sh.UI {
	using UnityEngine.UI;
	using System;
	using UnityEngine;

	public class MultiImageButton : Button {

		private Graphic[] _graphics;

		protected void RefreshGraphics() {
			var graphicHolder = targetGraphic == null ? transform : targetGraphic.transform;
			_graphics = graphicHolder.GetComponentsInChildren<Graphic>();
		}

		protected override void DoStateTransition(SelectionState state, bool instant) {
			// The graphics are collected again on each transition, so children added or removed
			// later are included.
			RefreshGraphics();
			Color tintColor;
			switch (state) {
				case SelectionState.Normal:
					tintColor = colors.normalColor;
					break;
				case SelectionState.Highlighted:
					tintColor = colors.highlightedColor;
					break;
				case SelectionState.Pressed:
					tintColor = colors.pressedColor;
					break;
				case SelectionState.Disabled:
					tintColor = colors.disabledColor;
					break;
				// Any state not listed tints to black.
				default:
					tintColor = Color.black;
					break;
			}

			if (gameObject.activeInHierarchy) {
				switch (transition) {
					case Transition.None:
						break;
					case Transition.ColorTint:
						ColorTween(tintColor*colors.colorMultiplier, instant);
						break;
					// Sprite swap, animation and any other transition throw, but only while the
					// object is active in the hierarchy.
					default:
						throw new NotSupportedException();
				}
			}
		}

		private void ColorTween(Color targetColor, bool instant) {
			foreach (var graphic in _graphics) {
				graphic.CrossFadeColor(targetColor, (instant ? 0.0f : colors.fadeDuration), true, true);
			}
		}

	}
}
