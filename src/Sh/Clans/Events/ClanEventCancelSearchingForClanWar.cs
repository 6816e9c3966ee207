using Sh.Chat;
using Sh.ServerInteraction;

namespace Sh.Clans.Events
{
    /// <summary>
    /// The search for a clan war was stopped, by a member or by the server.
    /// </summary>
    public class ClanEventCancelSearchingForClanWar : AbstractClanEvent
    {
        private readonly int _reason;

        public ClanEventCancelSearchingForClanWar(BaseClanEvent serverData, ClanEventParticipant initiator, int reason) : base(serverData, initiator)
        {
            _reason = reason;
        }

        public int Reason
        {
            get { return _reason; }
        }

        public override bool IsExpired()
        {
            return false;
        }

        /// <summary>
        /// Like the start of the search: the local player's own cancel does not signal ClanWars.
        /// </summary>
        public override void PerformOnRuntime(ClanEventPerformContext context)
        {
            if (Initiator.GameId != Game.Id)
            {
                context.ClanWars.ClanEventAboutStateWasReceived();
            }
        }

        public override IChatMessage CreateClanChatMessage()
        {
            return new Chat.ClanChatEventMessage(this, Localization.Get("LID.ClanEvents.ClanWarSearchCanceled.$1", Initiator.Name));
        }
    }
}
