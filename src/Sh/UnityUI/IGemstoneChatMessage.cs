/*
 * Chat message that carries a GemstoneEntry.
 */
using Sh.Settings;
using Sh.UnityUI;

namespace Sh.UnityUI
{
    public interface IGemstoneChatMessage : ISimpleChatMessage
    {
        GemstoneEntry GetGemstone();
    }
}
