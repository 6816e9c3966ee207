using Sh.Chat;

namespace Sh.UnityUI
{
    /// <summary>
    /// A chat message that a player wrote (text, or a thing shared to the chat).
    /// </summary>
    public interface ISimpleChatMessage : IChatMessage
    {
    }
}
