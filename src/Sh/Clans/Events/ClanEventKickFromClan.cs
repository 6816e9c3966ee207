/*
 * Wraps a server clan event in which a member was removed from the clan by another. It keeps the
 * removed participant next to the initiator and renders both names into a chat line that never
 * expires.
 */
using Sh.Chat;
using Sh.ServerInteraction;

namespace Sh.Clans.Events
{
    /// <summary>
    /// A member was kicked from the clan.
    /// </summary>
    public class ClanEventKickFromClan : AbstractClanEvent
    {
        private readonly ClanEventParticipant _target;

        public ClanEventKickFromClan(ClanEventParticipant target, ClanEventParticipant initiator, BaseClanEvent serverData) : base(serverData, initiator)
        {
            _target = target;
        }

        public ClanEventParticipant Target
        {
            get { return _target; }
        }

        public override bool IsExpired()
        {
            return false;
        }

        public override IChatMessage CreateClanChatMessage()
        {
            // The initiator's name fills the first placeholder and the target's the second, which
            // is the reverse of the constructor's parameter order.
            return new Chat.ClanChatEventMessage(this, Localization.Get("LID.ClanEvents.Kick.$1.$2", Initiator.Name, _target.Name));
        }
    }
}
