/*
 * Shows one player's place, name, level and rating from a rating entry and opens that player's
 * profile on click. Clear blanks the labels and drops the entry.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
	/// <summary>
	/// Carousel entry for one player in the rating top.
	/// </summary>
	public class PlayersRatingCarouselItem : CarouselItem<RatingTopCharacterContainerDefault.RatingEntry>
	{
		[SerializeField]
		private Text _place;

		[SerializeField]
		private Text _name;

		[SerializeField]
		private Text _level;

		[SerializeField]
		private Text _rating;

		public override RatingTopCharacterContainerDefault.RatingEntry Data { get; protected set; }

		public override void Init(RatingTopCharacterContainerDefault.RatingEntry data)
		{
			Data = data;
			_place.text = data.Place.ToString();
			_name.text = data.Character.Name;
			_level.text = data.Character.Level.ToString();
			_rating.text = data.Character.Rating.ToString();
		}

		/// <summary>
		/// Opens the player's profile.
		/// </summary>
		public void OnClick()
		{
			// Data is null after Clear, so this only works between Init and Clear.
			Main.Instance.GuiManager.ShowDialog<ProfileDialog>().Init(new CharacterProfilePresentsData(new Sh.ServerInteraction.CharacterWithClanInfo(Data.Character)));
		}

		public override void Clear()
		{
			Data = null;
			// The chained assignment sets all four labels to the empty string.
			_place.text = _name.text = _level.text = _rating.text = string.Empty;
		}
	}
}
