/*
 * Wraps a server clan event in which a duel bid was withdrawn. It carries no participant, only the
 * member's id, and renders a fixed chat line that never expires.
 */
using Sh.Chat;
using Sh.ServerInteraction;

namespace Sh.Clans.Events
{
    /// <summary>
    /// A member took back a duel bid.
    /// </summary>
    public class ClanEventDuelCancel : AbstractClanEvent
    {
        private readonly int _memberId;

        /// <summary>
        /// The initiator is ClanEventParticipant.Invalid, so Initiator names nobody here, and the
        /// chat text uses no name.
        /// </summary>
        public ClanEventDuelCancel(BaseClanEvent serverData, int memberId) : base(serverData, ClanEventParticipant.Invalid)
        {
            _memberId = memberId;
        }

        public int MemberId
        {
            get { return _memberId; }
        }

        public override bool IsExpired()
        {
            return false;
        }

        public override IChatMessage CreateClanChatMessage()
        {
            return new Chat.ClanChatEventMessage(this, Localization.Get("LID.ClanEvents.DuelCancel"));
        }
    }
}
