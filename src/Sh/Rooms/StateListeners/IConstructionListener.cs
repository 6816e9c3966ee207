/*
 * Callbacks for construction start and completion, instant upgrades, and grade cancellation.
 */
namespace Sh.Rooms.StateListeners
{
    public interface IConstructionListener
    {
        void OnConstructionStarted();
        void OnConstructionComplete();

        void OnInstantUpgrade();

        void CancelGrade();
    }
}
