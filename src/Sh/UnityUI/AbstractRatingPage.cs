/*
 * A rating page tagged with a serialized page type and shown or hidden by toggling its game
 * object. IsVisible reads activeSelf, so it stays true while an inactive parent hides the page.
 */
using UnityEngine;

namespace Sh.UnityUI
{
	public abstract class AbstractRatingPage : MonoBehaviour
	{
		[SerializeField]
		private RatingAndFriendsDialog.PageType _pageType;

		public RatingAndFriendsDialog.PageType PageType {
			get
			{
				return _pageType;
			}
		}

		public void Hide()
		{
			base.gameObject.SetActive(false);
		}

		public void Show()
		{
			base.gameObject.SetActive(true);
		}

		public bool IsVisible()
		{
			return base.gameObject.activeSelf;
		}
	}
}
