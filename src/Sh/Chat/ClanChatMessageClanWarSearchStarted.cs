/*
 * A clan chat line saying that a clan war search has begun, naming the member who started it.
 */
using Sh.Clans.Events;

namespace Sh.Chat
{
	public class ClanChatMessageClanWarSearchStarted : ClanChatEventMessage
	{
		public ClanChatMessageClanWarSearchStarted(ClanEventStartSearchingForClanWar clanEvent)
			: base(clanEvent, Localization.Get("LID.ClanChat.ClanWarSearchStarted.$1", clanEvent.Initiator.Name))
		{
		}
	}
}
