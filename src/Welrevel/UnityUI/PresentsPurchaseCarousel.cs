using Sh;
using Sh.UnityUI;
using System;
using UnityEngine;

namespace Welrevel.UnityUI
{
	public class PresentsPurchaseCarousel : BaseCarousel<IPresentData, PresentPurchasePreview>
	{
		[SerializeField] private PresentsScroller _scroller;

		public void SetSelectElementHandler(Action<IPresentData> onSelect)
		{
			_scroller.SetSelectElementHandler(onSelect);
		}

		/// <summary>
		/// Items, once cleared and initialised, get a click handler that smoothly scrolls the carousel to that item.
		/// </summary>
		protected override void PrepareInitialisedElement(CarouselItem<IPresentData> element)
		{
			var preview = (IPresentPurchasePreview)element;
			preview.SetClickHandler(_scroller.GetOrCreateSmoothScrollToAction(preview));
		}
	}
}
