using Sh.UI;
using UnityEngine;

namespace Sh.UnityUI
{
	/// <summary>
	/// The page of the player's friends: a row for each friend who plays, by rating, with the gifts
	/// to send and to take.
	/// </summary>
	public class FriendsRatingPage : AbstractRatingPage
	{
		[SerializeField]
		private FriendsRatingPageItem _itemPrefab;

		[SerializeField]
		private Transform _itemsParent;

		private void OnEnable()
		{
			FriendsManager friends = Main.Instance.Session.FriendsManager;
			GiftsManager gifts = Main.Instance.Session.GiftsManager;
			friends.OnFriendsInfoUpdated += Refresh;
			gifts.OnReceivedGiftsCountChanged += Refresh;
			gifts.OnSentGiftsStateChanged += Refresh;
			// The friends are asked for again while none came, as the social account may have been
			// signed in since the location loaded.
			if (!friends.IsInitialized())
			{
				friends.RequestFriends();
			}
			Refresh();
		}

		private void OnDisable()
		{
			Main.Instance.Session.FriendsManager.OnFriendsInfoUpdated -= Refresh;
			Main.Instance.Session.GiftsManager.OnReceivedGiftsCountChanged -= Refresh;
			Main.Instance.Session.GiftsManager.OnSentGiftsStateChanged -= Refresh;
		}

		private void Refresh()
		{
			_itemsParent.DestroyChildren();
			foreach (var friend in Main.Instance.Session.FriendsManager.Friends)
			{
				FriendsRatingPageItem item = Instantiate(_itemPrefab);
				item.Init(friend);
				item.transform.SetParent(_itemsParent, false);
			}
		}
	}
}
