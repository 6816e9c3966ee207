using System;
using System.Collections.Generic;
using Facebook.Unity;
using Sh.ServerInteraction;
using Sh.Utils.Log;

namespace Sh
{
	/// <summary>
	/// The game's side of the Facebook SDK: the signed-in account, its friends pages and the gift
	/// messages to friends.
	/// </summary>
	public static class FacebookManager
	{
		/// <summary>
		/// Raised once the signed-in account's info (its id) is known.
		/// </summary>
		public static event Action AccountInfoGot;

		/// <summary>
		/// The signed-in account's id, or null while nobody is signed in.
		/// </summary>
		public static string CurrentFacebookAccountId
		{
			get
			{
				return AccessToken.CurrentAccessToken != null ? AccessToken.CurrentAccessToken.UserId : null;
			}
		}

		public static bool IsLoggedIn()
		{
			return FB.IsLoggedIn;
		}

		/// <summary>
		/// Reports a real-money purchase (its price in US dollars and the store's payment number) to
		/// the SDK's analytics.
		/// </summary>
		public static void LogPurchase(float priceUsd, string paymentNumber)
		{
			FB.LogPurchase(priceUsd, "USD", new Dictionary<string, object> { { "payment_number", paymentNumber } });
		}

		/// <summary>
		/// One page of the account's friends, each with its id and whether it has the game installed.
		/// </summary>
		public static void RequestFriends(Action<IGraphResult> callback, int limit, int offset)
		{
			string query = "me/friends?fields=id,installed&limit=" + limit + "&offset=" + offset;
			FB.API(query, HttpMethod.GET, result => callback(result));
		}

		/// <summary>
		/// Asks the player to send the friend a gift message; a sent message sends the gift to the
		/// server, a cancelled or failed one drops the pending send.
		/// </summary>
		public static void SendGiftMessage(FindFriendsResponse.Types.SocialFriend socialFriend)
		{
			FB.AppRequest(Localization.Get("LID.FriendsGifts.FacebookMessage"), new[] { socialFriend.SocialId }, "gift",
				Localization.Get("LID.FriendsGifts.FacebookTitle"), delegate(IAppRequestResult result)
			{
				if (Main.Instance == null || Main.Instance.Session == null) {
					return;
				}
				if (result.Cancelled || !string.IsNullOrEmpty(result.Error)) {
					Logger.Log("FacebookManager.SendGiftMessage: not sent " + result.Error);
					Main.Instance.Session.GiftsManager.FacebookGiftMessageCancelled(socialFriend);
					return;
				}
				Main.Instance.Session.GiftsManager.Send(socialFriend);
			});
		}
	}
}
