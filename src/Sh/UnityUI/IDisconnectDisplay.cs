/*
 * Sets a disconnected flag per DisconnectionDisplayType, and enables or resets the display.
 */
namespace Sh.UnityUI
{
    public interface IDisconnectDisplay
    {
        void SetDisconnectionState(DisconnectionDisplayType type, bool disconnected);
        void SetEnabled(bool value);
        void ResetAll();
    }
}
