/*
 * Chat message that carries an EquipmentEntry.
 */
using Sh.Settings;
using Sh.UnityUI;

namespace Sh.UnityUI
{
    public interface IEquipmentChatMessage : ISimpleChatMessage
    {
        EquipmentEntry GetEquipment();
    }
}
