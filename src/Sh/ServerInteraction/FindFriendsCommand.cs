using System;
using System.Collections.Generic;

namespace Sh.ServerInteraction
{
/// <summary>
/// Asks the server which of the given social ids belong to players of the game.
/// </summary>
public static class FindFriendsCommand
{
	/// <summary>
	/// onFound gets the friends the server found; a reply without them or a failed request only logs.
	/// </summary>
	public static void Send(AccountType accountType, IList<string> socialIds, Action<IList<FindFriendsResponse.Types.SocialFriend>> onFound)
	{
		ExtendedGameRequest<FindFriendsRequest> request = new ExtendedGameRequest<FindFriendsRequest>(
			BaseRequest.Types.Type.FIND_FRIENDS, FindFriendsRequest.Cmd,
			new FindFriendsRequest(accountType, socialIds));
		request.SetAnswerDelegate(FindFriendsResponse.Cmd, found => onFound(found.FriendsList), "FindFriendsCommand");
		ServerConnector.Instance.Send(request);
	}
}
}
