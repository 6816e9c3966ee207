using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
	/// <summary>
	/// A place in a rating top; 0 shows nothing.
	/// </summary>
	public class RatingPlace : MonoBehaviour
	{
		[SerializeField] private Text _placeText;

		public void Init(int place)
		{
			_placeText.text = place > 0 ? place.ToString() : string.Empty;
		}
	}
}
