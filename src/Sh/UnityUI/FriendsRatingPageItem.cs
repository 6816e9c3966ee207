using Sh.ServerInteraction;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
	/// <summary>
	/// Row of the friends page: the friend's place, name and rating, a gift to send (once a friend
	/// an interval, within the limit) and the gift the friend sent, to take.
	/// </summary>
	public class FriendsRatingPageItem : MonoBehaviour
	{
		[SerializeField]
		private Text _place;

		[SerializeField]
		private Text _name;

		[SerializeField]
		private Text _rating;

		[SerializeField]
		private Button _sendGiftButton;

		[SerializeField]
		private Button _takeGiftButton;

		public FindFriendsResponse.Types.SocialFriend Data { get; private set; }

		public void Init(FindFriendsResponse.Types.SocialFriend friend)
		{
			Data = friend;
			Character character = friend.FriendInfo.Character;
			GiftsManager gifts = Main.Instance.Session.GiftsManager;
			_place.text = Main.Instance.Session.FriendsManager.GetPlace(character.Id).ToString();
			_name.text = character.Name;
			_rating.text = character.Rating.ToString();
			// The player's own row has no gifts.
			_sendGiftButton.gameObject.SetActive(character.Id != Game.Id);
			_sendGiftButton.interactable = !gifts.IsGiftSentOrSendingTo(character.Id) && !gifts.GiftSendLimitReached;
			_takeGiftButton.gameObject.SetActive(GetGift() != null);
		}

		public void OnSendGiftClick()
		{
			Main.Instance.Session.GiftsManager.SendViaFacebook(Data);
		}

		public void OnTakeGiftClick()
		{
			GiftsStateResponse.Types.InboundGift gift = GetGift();
			if (gift != null)
			{
				Main.Instance.Session.GiftsManager.TakeGift(gift);
			}
		}

		public void OnProfileClick()
		{
			Main.Instance.GuiManager.ShowDialog<ProfileDialog>().Init(new CharacterProfilePresentsData(Data.FriendInfo));
		}

		private GiftsStateResponse.Types.InboundGift GetGift()
		{
			return Main.Instance.Session.GiftsManager.ReceivedGifts.Find(gift => gift.Donor.Character.Id == Data.FriendInfo.Character.Id);
		}
	}
}
