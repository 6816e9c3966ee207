/*
 * Lets callers change the text and color of one inspector-assigned Text label.
 */
namespace UI.Helpers {
	using UnityEngine;
	using UnityEngine.UI;

	public class TextSetter : MonoBehaviour {
		[SerializeField] private Text _label;

		public void SetText(string text) {
			_label.text = text;
		}

		public void SetColor(Color color) {
			_label.color = color;
		}
	}
}
