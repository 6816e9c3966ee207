using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
	/// <summary>
	/// How many places a row moved since the last top: up, down or not at all.
	/// </summary>
	public class RatingPlaceDiff : MonoBehaviour
	{
		[SerializeField] private Text _diffText;
		[SerializeField] private GameObject _up;
		[SerializeField] private GameObject _down;

		public void Init(int diff)
		{
			_up.SetActive(diff > 0);
			_down.SetActive(diff < 0);
			_diffText.text = diff != 0 ? System.Math.Abs(diff).ToString() : string.Empty;
		}
	}
}
