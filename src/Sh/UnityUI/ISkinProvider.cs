/*
 * Single-method contract for an object that can be activated on demand.
 */
namespace Sh.UnityUI {
    public interface ISkinProvider {
        void Activate();
    }
}
