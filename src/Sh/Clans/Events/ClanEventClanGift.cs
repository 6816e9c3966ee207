/*
 * Wraps a server clan event that offers a gift to the whole clan. It keeps the gift data, counts
 * as expired once server time reaches the gift's end time, and renders as a fixed localized chat
 * line.
 */
using Sh.Chat;
using Sh.ServerInteraction;

namespace Sh.Clans.Events
{
    /// <summary>
    /// A gift for the whole clan, to be taken until it ends.
    /// </summary>
    public class ClanEventClanGift : AbstractClanEvent
    {
        private readonly ClanGiftEvent _clanGift;

        public ClanEventClanGift(ClanGiftEvent extension, ClanEventParticipant initiator, BaseClanEvent serverData) : base(serverData, initiator)
        {
            _clanGift = extension;
        }

        public ClanGiftEvent ClanGift
        {
            get { return _clanGift; }
        }

        public override bool IsExpired()
        {
            // Equality already counts as expired: with EndTime 1000 and ServerTime 1000 the gift
            // is over, while at ServerTime 999 it is still live.
            return _clanGift.EndTime <= GameTime.ServerTime;
        }

        public override IChatMessage CreateClanChatMessage()
        {
            return new Chat.ClanChatEventMessage(this, Localization.Get("LID.ClanEvents.ClanGift"));
        }
    }
}
