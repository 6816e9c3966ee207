/*
 * Displays one clan row of a rating carousel and opens a clan tooltip on click. Init fills the
 * place, place change, name, formatted rating, a category icon and a newly created emblem. Clear
 * blanks the row and destroys the emblem children. Init adds an emblem without removing the old
 * one, so Clear has to run before a reused item is filled again.
 */
using Sh.ClientCore.Utility;
using Sh.ServerInteraction;
using Sh.UnityUI.GuiSystem;
using Sh.Utils;
using UnityEngine;
using UnityEngine.UI;
using ClanInfo = Sh.ServerInteraction.ClanInfo;
using Scripts.UnityUI.Dialogs.Clans;

namespace Sh.UnityUI
{
	public class ClanRatingCarouselItem : CarouselItem<RatingTopEntry<RatingTopClanContainer.Extension>>
	{
		[SerializeField]
		private RatingPlace _place;

		[SerializeField]
		private RatingPlaceDiff _placeDiff;

		[SerializeField]
		private Text _rating;

		[SerializeField]
		private Image _ratingIcon;

		[SerializeField]
		private Text _clanName;

		[SerializeField]
		private RectTransform _infoRect;

		[SerializeField]
		private RectTransform _emblemContainer;

		[SerializeField]
		private ClanEmblemView _emblemPrefab;

		[SerializeField]
		private Sprite _ratingSprite;

		[SerializeField]
		private Sprite _clanWarSprite;

		public override RatingTopEntry<RatingTopClanContainer.Extension> Data { get; protected set; }

		public void OnClick()
		{
			CharacterTooltip characterTooltip = Main.Instance.GuiManager.ShowTooltip<CharacterTooltip>(GetComponentInParent<GuiBase>(), _infoRect.position);
			characterTooltip.Init(CharacterTooltipContext.CreateForClanInfo(Data.Ext.Clan.Name, Data.Ext.Clan.Id, OnBackToRating));
		}

		/// <summary>
		/// Passed to the tooltip as its back action; reopens the rating dialog and restores its
		/// last state.
		/// </summary>
		private void OnBackToRating()
		{
			RatingAndFriendsDialog ratingAndFriendsDialog = Main.Instance.GuiManager.ShowDialog<RatingAndFriendsDialog>();
			ratingAndFriendsDialog.RestoreLastState();
		}

		public override void Init(RatingTopEntry<RatingTopClanContainer.Extension> data)
		{
			Data = data;
			_place.Init(Data.Place);
			_placeDiff.Init(Data.Ext.PositionDelta);
			_clanName.text = Data.Ext.Clan.Name;
			_rating.text = StringUtils.FormatInt(Data.GetRating());
			// A category of 0 picks the clan war sprite and any other value the rating sprite.
			// SetNativeSize then sizes the image to whichever sprite was set.
			_ratingIcon.sprite = ((Data.Ext.RatingCategory != 0) ? _ratingSprite : _clanWarSprite);
			_ratingIcon.SetNativeSize();
			SetEmblem(Data.Ext.Clan.Emblem);
		}

		private void SetEmblem(ClanInfo.Types.ClanEmblem clanStandard)
		{
			ClanEmblemView clanEmblemView = Object.Instantiate(_emblemPrefab);
			clanEmblemView.Init(clanStandard, "#FFFFFF");
			clanEmblemView.transform.SetParent(_emblemContainer, false);
		}

		public override void Clear()
		{
			_place.Init(0);
			_placeDiff.Init(0);
			_rating.text = string.Empty;
			_clanName.text = string.Empty;
			ClearEmblem();
		}

		private void ClearEmblem()
		{
			while (_emblemContainer.childCount > 0)
			{
				Transform child = _emblemContainer.GetChild(0);
				// Detaching first matters because Destroy is deferred to the end of the frame.
				// Without it childCount would not drop and the loop would never end.
				child.SetParent(null);
				Object.Destroy(child.gameObject);
			}
		}
	}
}
