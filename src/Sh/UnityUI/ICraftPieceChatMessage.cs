/*
 * Chat message carrying a craft piece together with its count.
 */
using Sh.Settings;
using Sh.UnityUI;

namespace Sh.UnityUI
{
    public interface ICraftPieceChatMessage : ISimpleChatMessage
    {
        CraftPiece GetCraftPiece();
        int GetCount();
    }
}
