/*
 * Chat message carrying an EquipmentView.
 */
using Sh.Settings;
using Sh.UnityUI;

namespace Sh.UnityUI
{
    public interface IEquipmentViewChatMessage : ISimpleChatMessage
    {
        EquipmentView GetEquipmentView();
    }
}
