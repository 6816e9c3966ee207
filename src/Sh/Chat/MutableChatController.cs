using Sh.ServerInteraction;

namespace Sh.Chat
{
	/// <summary>
	/// The chat controller as the session sees it: it hands each feeder (clan events, clan war and
	/// tourney messages) the channel it writes to.
	/// </summary>
	public class MutableChatController : ChatController
	{
		public IMutableChannelChat GetMutableChatController(ChatType type)
		{
			return this.GetOrCreate(type);
		}
	}
}
