/*
 * Wraps a server clan event in which a member asked the clan for donations. The end time is copied
 * from the bid extension when the event is built, and the request expires once server time reaches
 * it.
 */
using Sh.Chat;
using Sh.ServerInteraction;

namespace Sh.Clans.Events
{
    /// <summary>
    /// A member asks the clan for resources until the request ends.
    /// </summary>
    public class ClanEventRequestDonate : AbstractClanEvent
    {
        private readonly int _endTime;

        public ClanEventRequestDonate(DonateBidEvent extension, ClanEventParticipant initiator, BaseClanEvent serverData) : base(serverData, initiator)
        {
            // Only the end time is kept from the extension; the rest of the bid data is dropped.
            _endTime = extension.EndTime;
        }

        public int EndTime
        {
            get { return _endTime; }
        }

        public override bool IsExpired()
        {
            // At EndTime equal to ServerTime the request already counts as expired.
            return _endTime <= GameTime.ServerTime;
        }

        public override IChatMessage CreateClanChatMessage()
        {
            return new Chat.ClanChatEventMessage(this, Localization.Get("LID.ClanEvents.RequestDonate.$1", Initiator.Name));
        }
    }
}
