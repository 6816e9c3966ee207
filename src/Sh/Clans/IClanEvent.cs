using Sh.Chat;

namespace Sh.Clans
{
    /// <summary>
    /// One record of a clan's event feed, as the client acts on it and shows it in the clan chat.
    /// </summary>
    public interface IClanEvent
    {
        long Id { get; }

        bool IsExpired();

        void PerformOnInit(ClanEventPerformContext context);

        void PerformOnRuntime(ClanEventPerformContext context);

        IChatMessage CreateClanChatMessage();
    }
}
