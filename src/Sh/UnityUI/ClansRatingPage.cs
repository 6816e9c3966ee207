using System.Collections.Generic;
using System.Linq;
using Sh.Clans.Data;
using Sh.ServerInteraction;
using UnityEngine;

namespace Sh.UnityUI
{
	/// <summary>
	/// The page of the clans' rating: the top the server answers, in its carousel.
	/// </summary>
	public class ClansRatingPage : AbstractRatingPage
	{
		/// <summary>
		/// The clans' own rating; category 0 is the clan wars' one.
		/// </summary>
		private const int RatingCategory = 1;

		[SerializeField]
		private ClansRatingCarousel _carousel;

		private void Start()
		{
			RatingTopCommand.Send(OnTopReceived);
		}

		private void OnTopReceived(RatingTopResponse top)
		{
			if (this == null)
			{
				return;
			}
			List<RatingTopEntry<RatingTopClanContainer.Extension>> entries = top.ClansList
				.Select((clan, index) => new RatingTopEntry<RatingTopClanContainer.Extension>(index + 1, clan.Rating,
					new RatingTopClanContainer.Extension(new ClanData(clan), 0, RatingCategory))).ToList();
			_carousel.Init(entries);
		}
	}
}
