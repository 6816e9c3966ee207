using UnityEngine;
using UnityEngine.Events;

namespace Sh
{
	/// <summary>
	/// A present shown for purchase in the presents carousel.
	/// </summary>
	public interface IPresentPurchasePreview
	{
		RectTransform rectTransform { get; }

		IPresentData Data { get; }

		void SetClickHandler(UnityAction clickHandler);
	}
}
