/*
 * Wraps a server clan event in which a member opened a duel bid. The bid's end time is read from
 * the server data when the event is built, and the event expires once server time reaches it.
 */
using Sh.Chat;
using Sh.ServerInteraction;

namespace Sh.Clans.Events
{
    /// <summary>
    /// A member challenges the clan to a duel until the bid ends.
    /// </summary>
    public class ClanEventDuelInitiate : AbstractClanEvent
    {
        private readonly int _endTime;

        public ClanEventDuelInitiate(BaseClanEvent serverData, ClanEventParticipant initiator) : base(serverData, initiator)
        {
            // The end time is copied once from the DuelBidEvent extension, so the server data
            // passed in must carry that extension.
            _endTime = serverData.GetExtension<DuelBidEvent>(DuelBidEvent.Event).EndTime;
        }

        public int EndTime
        {
            get { return _endTime; }
        }

        public override bool IsExpired()
        {
            // Same boundary rule as the other timed events: at EndTime equal to ServerTime the bid
            // has already expired.
            return _endTime <= GameTime.ServerTime;
        }

        public override IChatMessage CreateClanChatMessage()
        {
            return new Chat.ClanChatEventMessage(this, Localization.Get("LID.ClanEvents.DuelInitiate.$1", Initiator.Name));
        }
    }
}
