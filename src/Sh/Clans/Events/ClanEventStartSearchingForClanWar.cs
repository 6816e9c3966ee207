/*
 * Represents a clan member starting a clan-war search, with the search end time read from the
 * server extension. If the extension is missing, EndTime stays 0. At runtime it notifies ClanWars
 * only when Initiator.GameId differs from Game.Id. It never expires, so Update never removes it.
 */
using Sh.Chat;
using Sh.ServerInteraction;
using Sh.Utils.Log;

namespace Sh.Clans.Events
{
    public class ClanEventStartSearchingForClanWar : AbstractClanEvent
    {
        private readonly int _endTime;

        public ClanEventStartSearchingForClanWar(BaseClanEvent serverData, ClanEventParticipant participant) : base(
            serverData, participant)
        {
            var extension = serverData.GetExtension<StartSearchingForClanWarEvent>(StartSearchingForClanWarEvent.Event);
            if (extension == null)
            {
                Logger.Error("cant find extension of type StartSearchingForClanWarEvent");
                return;
            }

            _endTime = extension.EndTime;
        }

        public int EndTime => _endTime;

        public override void PerformOnRuntime(ClanEventPerformContext context)
        {
            // Events whose initiator GameId equals Game.Id do not trigger this notification.
            if (Initiator.GameId != Game.Id)
            {
                context.ClanWars.ClanEventAboutStateWasReceived();
            }
        }

        public override IChatMessage CreateClanChatMessage()
        {
            return new Chat.ClanChatMessageClanWarSearchStarted(this);
        }

        public override bool IsExpired()
        {
            return false;
        }
    }
}
