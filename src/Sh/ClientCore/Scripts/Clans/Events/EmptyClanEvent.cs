using Sh.Chat;
using Sh.ServerInteraction;

namespace Sh.ClientCore.Scripts.Clans.Events
{
    /// <summary>
    /// A server record the client cannot build an event from: it keeps its place in the feed and
    /// shows nothing.
    /// </summary>
    public class EmptyClanEvent : Sh.Clans.AbstractClanEvent
    {
        public EmptyClanEvent(BaseClanEvent serverData) : base(serverData, Sh.Clans.ClanEventParticipant.Invalid)
        {
        }

        public override bool IsExpired()
        {
            return false;
        }

        public override IChatMessage CreateClanChatMessage()
        {
            return null;
        }
    }
}
