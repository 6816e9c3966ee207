/*
 * Builds a rating-sorted list of the player's Facebook friends who also play, plus the player's
 * own entry. The flow starts at a Facebook login or account link and moves through paged Graph
 * friend requests that collect ids of friends with the game installed. Those ids then go to a
 * server lookup whose result replaces the list and raises OnFriendsInfoUpdated. A three-minute
 * coroutine restarts the Facebook request if no page callback arrives first. Failed or empty pages
 * fall back to sending whatever ids were collected so far.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Facebook.Unity;
using JetBrains.Annotations;
using Sh.ServerInteraction;
using UnityEngine;
using ILogger = Sh.Utils.Log.ILogger;
using Logger = Sh.Utils.Log.Logger;
using Sh.UI;

namespace Sh
{
	public class FriendsManager
	{
		private readonly List<FindFriendsResponse.Types.SocialFriend> _friends = new List<FindFriendsResponse.Types.SocialFriend>();
		private readonly List<FindFriendsResponse.Types.SocialFriend> _friendsFacebook = new List<FindFriendsResponse.Types.SocialFriend>();
		private readonly List<string> _friendsIds = new List<string>();
		private const int FacebookFriendsPageLimit = 50;
		private bool _disposed;
		
		public FriendsManager()
		{
		}

		public bool IsInitialized()
		{
			return _facebookFriendsInitialized;
		}

		public void RequestFriends()
		{
			// Removing before adding keeps one subscription per handler when RequestFriends is
			// called again.
			FacebookManager.AccountInfoGot -= OnFacebookAccountInfoGot;
			FacebookManager.AccountInfoGot += OnFacebookAccountInfoGot;
			LinkGameCommand.OnAccountSuccessfullyLinked -= OnAccountSuccessfullyLinked;
			LinkGameCommand.OnAccountSuccessfullyLinked += OnAccountSuccessfullyLinked;
			
			// Without a logged-in Facebook account with a known id, the work waits for the
			// AccountInfoGot or account-linked events.
			if (!FacebookManager.IsLoggedIn() || string.IsNullOrEmpty(FacebookManager.CurrentFacebookAccountId)) {
				return;
			}
			OnFacebookAccountInfoGot();
		}

		private void OnAccountSuccessfullyLinked(AccountData accountData)
		{
			if (_disposed) {
				return;
			}

			if (accountData.Type != AccountType.FACEBOOK) {
				return;
			}
			
			RequestFriendsFromFacebook();
		}
		
		private void OnFacebookAccountInfoGot()
		{
			if (_disposed) {
				return;
			}
			
			// Friends are fetched only when the current Facebook account is the one linked to this
			// game account.
			if (!AccountsManager.Instance.IsLinkedAccount(AccountType.FACEBOOK, FacebookManager.CurrentFacebookAccountId)) {
				return;
			}
				
			RequestFriendsFromFacebook();
		}

		public void Dispose()
		{
			FacebookManager.AccountInfoGot -= OnFacebookAccountInfoGot;
			LinkGameCommand.OnAccountSuccessfullyLinked -= OnAccountSuccessfullyLinked;

			if (_repeatFacebookFriendsRequestCoroutine != null) {
				Main.Instance.StopCoroutine(_repeatFacebookFriendsRequestCoroutine);
				_repeatFacebookFriendsRequestCoroutine = null;
			}
			
			// The flag makes the two event handlers return early if they are still invoked.
			_disposed = true;
		}
		
		public List<FindFriendsResponse.Types.SocialFriend> Friends {
			get {
				return _friends;
			}
		}

		public int GetPlace(int friendGameId)
		{
			// Returns the 1-based rank in the sorted list, so the highest rated friend is 1 and an
			// absent id gives 0.
			return Friends.FindIndex(friend => friend.FriendInfo.Character.Id == friendGameId) + 1;
		}

		public event Action OnFriendsInfoUpdated;
		
		private void SetFriendsInfoFacebook(IList<FindFriendsResponse.Types.SocialFriend> friends)
		{
			// Friends is rebuilt from scratch from the new Facebook list each time.
			Friends.Clear();
			
			_friendsFacebook.Clear();
			_friendsFacebook.AddRange(friends);
			
			_facebookFriendsInitialized = true;
			SetFriendsInfo();
		}
		
		private void SetFriendsInfo()
		{
			foreach (var friend in _friendsFacebook)
			{
 				// Skips a friend whose character id is already listed, so duplicates in the server
 				// result appear once.
 				if (Friends.Any(item => item.FriendInfo.Character.Id == friend.FriendInfo.Character.Id)) {
					continue;
				}
				
				Friends.Add(friend);
			}
			
			Friends.RemoveAll(friend => string.IsNullOrEmpty(friend.FriendInfo.Character.Name));
			
			// The player's own entry is added only when it is absent and both a session owner name
			// and a Facebook id are known, so the player is ranked among friends.
			if (Friends.Find(friend => friend.FriendInfo.Character.Id == Game.Id) == null) {
				if (Main.Instance.Session != null) {
					if (!string.IsNullOrEmpty(Main.Instance.Session.Owner.Name) &&
						!string.IsNullOrEmpty(FacebookManager.CurrentFacebookAccountId)) {
						var ownerInfo = Main.Instance.Session.Owner.AsCharacterWithClanProto();
						Friends.Add(new FindFriendsResponse.Types.SocialFriend(AccountType.FACEBOOK,
							FacebookManager.CurrentFacebookAccountId, ownerInfo));
					}
				}
			}
			
			Friends.Sort((friendA, friendB) => friendB.FriendInfo.Character.Rating.CompareTo(friendA.FriendInfo.Character.Rating));
			
			if (OnFriendsInfoUpdated != null) {
				OnFriendsInfoUpdated();
			}
		}

		private IEnumerator _repeatFacebookFriendsRequestCoroutine;

		private void RequestFriendsFromFacebook()
		{
			if (!FacebookManager.IsLoggedIn()) {
				return;
			}

			_friendsIds.Clear();
			// Paging starts at offset 0. The collected id list is cleared first, so a restarted
			// request keeps no ids from an earlier pass.
			FacebookManager.RequestFriends(res => FacebookFriendsCallback(res, 0), FacebookFriendsPageLimit, 0);
			_repeatFacebookFriendsRequestCoroutine = RepeatFacebookFriendsRequestCoroutine();
			Main.Instance.StartCoroutine(_repeatFacebookFriendsRequestCoroutine);
		}

		private IEnumerator RepeatFacebookFriendsRequestCoroutine()
		{
			const float ThreeMinutes = 60*3;
			yield return new WaitForSeconds(ThreeMinutes);
			RequestFriendsFromFacebook();
		}
		
		private void FacebookFriendsCallback(IGraphResult result, int offset)
		{
			// Any page callback, success or failure, cancels the three-minute retry.
			if (_repeatFacebookFriendsRequestCoroutine != null) {
				Main.Instance.StopCoroutine(_repeatFacebookFriendsRequestCoroutine);
				_repeatFacebookFriendsRequestCoroutine = null;
			}
			
			if (result == null || string.IsNullOrEmpty(result.RawResult) || !string.IsNullOrEmpty(result.Error)) {
				RequestFacebookFriendsFromServer(_friendsIds);
				return;
			}
			
			var dict = result.ResultDictionary;
			if (dict == null || dict.Count == 0 || !dict.ContainsKey("data")) {
				RequestFacebookFriendsFromServer(_friendsIds);
				return;
			}
			
			var dataList = (List<object>)dict["data"];
			if (dataList == null || dataList.Count == 0) {
				RequestFacebookFriendsFromServer(_friendsIds);
				return;
			}

			foreach (var item in dataList)
			{
				var friend = (Dictionary<string, object>)item;
				// Only friends whose installed field is a true boolean are kept.
				if (!friend.ContainsKey("installed") || !(friend["installed"] is bool) || !(bool)friend["installed"]) {
					continue;
				}

				var friendId = GetDataValueForKey((Dictionary<string, object>)item, "id");
				if (!string.IsNullOrEmpty(friendId)) {
					_friendsIds.Add(friendId);
				}
			}
			
			// A next link in paging means more pages: offsets go 0, 50, 100 and so on until a page
			// has none, and then all ids are sent together.
			if (dict.ContainsKey("paging") && dict["paging"] is IDictionary<string, object> && ((IDictionary<string, object>)dict["paging"]).ContainsKey("next")) {
				var newOffset = offset + FacebookFriendsPageLimit;
				FacebookManager.RequestFriends(res => FacebookFriendsCallback(res, newOffset), FacebookFriendsPageLimit, newOffset);
			}
			else {
				RequestFacebookFriendsFromServer(_friendsIds);
			}
		}
		
		private void RequestFacebookFriendsFromServer(IList<string> friendIds)
		{
			if (!ServerConnector.Instance.IsOnline()) {
				// While offline, the same request is queued to run after the location loads.
				AfterLocationLoadedCommands.Instance.Add(() => RequestFacebookFriendsFromServer(friendIds));
				return;
			}

			if (friendIds == null || friendIds.Count == 0) {
				// With no ids, the list is set from an empty result without a server call, which
				// still marks the manager initialized.
				SetFriendsInfoFacebook(new List<FindFriendsResponse.Types.SocialFriend>());
				return;
			}

			FindFriendsCommand.Send(AccountType.FACEBOOK, friendIds, SetFriendsInfoFacebook);
		}

		private static string GetDataValueForKey([NotNull] IDictionary<string, object> dict, string key)
		{
			object paging;
			if (dict.TryGetValue(key, out paging)) {
				// Expects the stored value to be a string; a missing key yields an empty string.
				return (string)paging;
			}
			return string.Empty;
		}

		private bool _facebookFriendsInitialized;
	}
}
