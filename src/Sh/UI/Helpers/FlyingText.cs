/*
 * Moves a text label upward and fades it each frame, then destroys it after 1600 units. It moves
 * through the attached AnchoredUiObject's adjust when one exists, otherwise through its local
 * position. It also destroys the anchor's object when SetText asked for that.
 */
namespace Sh.UI.Helpers {
	using UnityEngine;
	using Sh.Utils.Log;
	using Sh.UnityUI;
	using UnityEngine.UI;
	using Logger = Sh.Utils.Log.Logger;

	public class FlyingText : MonoBehaviour {

		[SerializeField] private Text _text;
		[SerializeField] private CanvasGroup _canvasGroup;

		private AnchoredUiObject _anchoredUiObject;
		private float _maxDistance = 1600f;
		private float _distance;
		private bool _needRemoveAnchor;

		public void SetText(string text, Color color, bool needRemoveAnchor) {
			_text.text = text;
			_text.color = color;
			_needRemoveAnchor = needRemoveAnchor;
		}

		private float GetDistancePerSecond() {
			// Speed falls as zoom grows: zoom 1 gives 400 units per second, so the full 1600 takes
			// 4 seconds; zoom 0 or below gives 800.
			return 800 * Mathf.Clamp01((2 - Game.Instance.CameraNavigator.CurrentZoomInFactor()) * 0.5f);
		}

		protected void Update() {
			// DOTween stops after loading scene so here is my fake animation
			if (Game.Instance == null) {
				Logger.Warning("FlyingText.Update no game");
				Destroy(gameObject);
				return;
			}

			var incDistance = GetDistancePerSecond() * Time.deltaTime;
			if (_anchoredUiObject != null) {
				// Anchored movement is converted to world units with UiToWorldScale.y.
				_anchoredUiObject.SetAdjust(_anchoredUiObject.Adjust + new Vector3(0, incDistance * UIUtils.UiToWorldScale.y, 0));
			} else {
				transform.localPosition += new Vector3(0, incDistance, 0);
			}

			_distance += incDistance;
			// Alpha drops linearly from 1 to 0 over the distance.
			_canvasGroup.alpha = 1 - _distance / _maxDistance;
			if (_distance >= _maxDistance) {
				if (_needRemoveAnchor) {
					Destroy(_anchoredUiObject.Anchor.gameObject);
				}
				Destroy(gameObject);
			}
		}

		protected void Start() {
			_anchoredUiObject = GetComponent<AnchoredUiObject>();
		}
}
}
