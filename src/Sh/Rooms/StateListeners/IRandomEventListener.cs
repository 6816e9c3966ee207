/*
 * Callbacks bracketing a random event, one at its start and one at its end.
 */
namespace Sh.Rooms.StateListeners
{
    public interface IRandomEventListener
    {
        void OnRandomEventStarted();
        void OnRandomEventFinished();
    }
}
