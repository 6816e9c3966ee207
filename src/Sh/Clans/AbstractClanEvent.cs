/*
 * Base for clan events. It keeps the server record, which supplies Id and CreateTime, and the
 * member who caused the event. Subclasses decide when the event expires and what chat message it
 * makes.
 */
using Sh.Chat;
using Sh.ServerInteraction;

namespace Sh.Clans
{
    /// <summary>
    /// A clan event built from its server record and the member who caused it.
    /// </summary>
    public abstract class AbstractClanEvent : IClanEvent
    {
        protected readonly BaseClanEvent ServerData;

        protected AbstractClanEvent(BaseClanEvent serverData, ClanEventParticipant initiator)
        {
            ServerData = serverData;
            Initiator = initiator;
        }

        public ClanEventParticipant Initiator { get; private set; }

        public long Id
        {
            get { return ServerData.Id; }
        }

        public int CreateTime
        {
            get { return ServerData.CreateTime; }
        }

        public abstract bool IsExpired();

        /// <summary>
        /// Both perform hooks do nothing by default; a subclass overrides them only when the event
        /// has to act on init or at runtime.
        /// </summary>
        public virtual void PerformOnInit(ClanEventPerformContext context)
        {
        }

        public virtual void PerformOnRuntime(ClanEventPerformContext context)
        {
        }

        public abstract IChatMessage CreateClanChatMessage();
    }
}
