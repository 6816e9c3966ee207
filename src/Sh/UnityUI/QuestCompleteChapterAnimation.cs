/*
 * Animates a copy of one image moving and resizing onto another image on a chapter-complete page.
 * Begin replaces any existing instance on the page, clones the source image under the page's
 * parent and stores the target. OnEnable starts the coroutine, which waits one frame and then
 * interpolates position and size over one second. When it finishes, the component destroys itself;
 * when it is disabled, it also destroys the clone. IsComplete reports whether the coroutine has
 * ended.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using Welrevel.UnityUI;
namespace Sh.UnityUI
{
	public class QuestCompleteChapterAnimation : MonoBehaviour
	{
		private RectTransform _from;

		private RectTransform _to;

		private IEnumerator _animation;

		public static QuestCompleteChapterAnimation Begin(QuestDialog.ChapterCompletePage page, Image from, Image to)
		{
			QuestCompleteChapterAnimation questCompleteChapterAnimation = page.Page.GetComponent<QuestCompleteChapterAnimation>();
			if (questCompleteChapterAnimation != null)
			{
				Object.Destroy(questCompleteChapterAnimation);
			}
			questCompleteChapterAnimation = page.Page.AddComponent<QuestCompleteChapterAnimation>();
			// The clone keeps its world position under the new parent, so it starts exactly where
			// the source image is.
			questCompleteChapterAnimation._from = Object.Instantiate(from, page.Page.transform.parent, true).rectTransform;
			questCompleteChapterAnimation._to = to.rectTransform;
			return questCompleteChapterAnimation;
		}

		public bool IsComplete()
		{
			return _animation == null;
		}

		public void OnEnable()
		{
			if (_animation == null)
			{
				_animation = AnimationRoutined();
				StartCoroutine(_animation);
			}
		}

		public void OnDisable()
		{
			if (_animation != null)
			{
				StopCoroutine(_animation);
				_animation = null;
			}
			if (_from != null)
			{
				Object.Destroy(_from.gameObject);
				_from = null;
			}
			// Disabling ends the animation for good: the component removes itself instead of
			// resuming when re-enabled.
			Object.Destroy(this);
		}

		private IEnumerator AnimationRoutined()
		{
			yield return null;
			if (_from != null && _to != null)
			{
				Vector3 firstImagePosition = _from.position;
				Vector3 secondImagePosition = _to.position;
				Vector2 firstImageSizeDelta = _from.sizeDelta;
				Vector2 secondImageSizeDelta = _to.sizeDelta;
				float currentDuration = 1f;
				while (currentDuration >= 0f)
				{
					// t runs from 0 to 1. Example: with 0.5 seconds left, t is 0.5 and the copy is
					// halfway in both position and size.
					float t = 1f - currentDuration / 1f;
					_from.position = Vector3.Lerp(firstImagePosition, secondImagePosition, t);
					_from.sizeDelta = Vector2.Lerp(firstImageSizeDelta, secondImageSizeDelta, t);
					currentDuration -= Time.deltaTime;
					yield return null;
				}
				_animation = null;
				Object.Destroy(this);
			}
		}
	}
}
