/*
 * Wraps a server clan event in which a join request was answered. It keeps the id of the player
 * the answer was for next to the initiator, and renders a chat line that never expires.
 */
using Sh.Chat;
using Sh.ServerInteraction;

namespace Sh.Clans.Events
{
    /// <summary>
    /// A member answered a request to join the clan.
    /// </summary>
    public class ClanEventJoinRequestDispatched : AbstractClanEvent
    {
        /// <summary>
        /// The requesting player's id only. This event holds no participant or name for that
        /// player.
        /// </summary>
        private readonly int _targetId;

        public ClanEventJoinRequestDispatched(int targetId, ClanEventParticipant initiator, BaseClanEvent serverData) : base(serverData, initiator)
        {
            _targetId = targetId;
        }

        public int TargetId
        {
            get { return _targetId; }
        }

        public override bool IsExpired()
        {
            return false;
        }

        public override IChatMessage CreateClanChatMessage()
        {
            // Only the initiator's name goes into the text; the target id appears nowhere in it.
            return new Chat.ClanChatEventMessage(this, Localization.Get("LID.ClanEvents.JoinRequestDispatched.$1", Initiator.Name));
        }
    }
}
