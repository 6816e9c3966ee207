using System.Collections.Generic;
using System.Linq;
using Sh.ServerInteraction;
using UnityEngine;

namespace Sh.UnityUI
{
	/// <summary>
	/// The page of the players' rating: the top the server answers, in its carousel.
	/// </summary>
	public class PlayersRatingPage : AbstractRatingPage
	{
		[SerializeField]
		private CharactersRatingCarousel _carousel;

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
			List<RatingTopCharacterContainerDefault.RatingEntry> entries = top.CharactersList
				.Select((character, index) => new RatingTopCharacterContainerDefault.RatingEntry(index + 1, character)).ToList();
			_carousel.Init(entries);
		}
	}
}
