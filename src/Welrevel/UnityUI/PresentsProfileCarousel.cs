/*
 * Carousel of profile presents that matches items by entry id together with send time, so the same
 * present sent at two different times counts as two separate items. The custom indexer is
 * installed before base initialisation, and centring is applied after it.
 */
using Sh;
using Sh.UnityUI;
using System.Collections.Generic;

namespace Welrevel.UnityUI
{
	/// <summary>
	/// Displays carousel with presents.
	/// </summary>
	public class PresentsProfileCarousel : BaseCarousel<IPresentPresenter, PresentProfilePreview>
	{
		public override void Init(IList<IPresentPresenter> data, IPresentPresenter scrollToThisElement = null)
		{
			Carousel.SetCustomIndexer(IndexOf);
			base.Init(data, scrollToThisElement);
			CenterHorizontallyIfContentIsSmall();
		}

		private int IndexOf(IPresentPresenter presenter)
		{
			var data = Carousel.GetDataList();
			for (var i = 0; i < data.Count; i++)
			{
				if (data[i].GetData().GetEntryId() == presenter.GetData().GetEntryId() && data[i].GetData().GetSendTime() == presenter.GetData().GetSendTime())
				{
					return i;
				}
			}

			return -1;
		}
	}
}
