/*
 * Wraps a server clan event in which a member shared a tourney win to clan chat, keeping the
 * shared body and turning the event into one localized chat line. The event never expires.
 */
using Sh.Chat;
using Sh.ServerInteraction;

namespace Sh.Clans.Events
{
    /// <summary>
    /// A member shared something in the clan chat: TourneyWinMsgBody.
    /// </summary>
    public class ClanEventChatTourneyWinMessage : AbstractClanEvent
    {
        private readonly TourneyWinMsgBody _body;

        public ClanEventChatTourneyWinMessage(ClanEventParticipant initiator, BaseClanEvent serverData, TourneyWinMsgBody body) : base(serverData, initiator)
        {
            _body = body;
        }

        public TourneyWinMsgBody Body
        {
            get { return _body; }
        }

        public override bool IsExpired()
        {
            return false;
        }

        public override IChatMessage CreateClanChatMessage()
        {
            // The initiator's name fills the first placeholder and the place from the body fills
            // the second.
            return new Chat.ClanChatEventMessage(this, Localization.Get("LID.ClanEvents.Chat.TourneyWin.$1.$2", Initiator.Name, _body.Place));
        }
    }
}
