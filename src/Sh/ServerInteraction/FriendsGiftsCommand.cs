namespace Sh.ServerInteraction
{
/// <summary>
/// Gifts between friends: sending one to a friend's game id, taking one a friend sent.
/// </summary>
public static class FriendsGiftsCommand
{
	/// <summary>
	/// The social account the friend was reached through goes with the friend's game id.
	/// </summary>
	public static void SendGift(int friendGameId, AccountType accountType, string socialId)
	{
		ExtendedGameRequest<SendFriendGiftRequest> request = new ExtendedGameRequest<SendFriendGiftRequest>(
			BaseRequest.Types.Type.SEND_FRIEND_GIFT, SendFriendGiftRequest.Cmd,
			new SendFriendGiftRequest(friendGameId, accountType, socialId));
		ServerConnector.Instance.Send(request);
	}

	public static void TakeGift(int donorGameId)
	{
		ExtendedGameRequest<TakeFriendGiftRequest> request = new ExtendedGameRequest<TakeFriendGiftRequest>(
			BaseRequest.Types.Type.TAKE_FRIEND_GIFT, TakeFriendGiftRequest.Cmd,
			new TakeFriendGiftRequest(donorGameId));
		ServerConnector.Instance.Send(request);
	}
}
}
