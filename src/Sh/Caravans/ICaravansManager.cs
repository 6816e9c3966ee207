/*
 * Contract for caravans. It is set up from a server state response, then accepts screen-position
 * clicks and upgrade commands, and reports whether an upgrade is running and its remaining time as
 * an int.
 */
namespace Sh.Caravans {
    using Sh.ServerInteraction;
    using UnityEngine;

    public interface ICaravansManager {
        void InitState(CaravanStateResponse stateResponse);
        bool TryClick(Vector2 screenPosition);
        bool CaravanIsGrading();
        bool HasNext();
        void InstantUpgrade();
        void StartUpgrade();
        void ShowUpgrade();
        void ForceUpgrade();
        int LeftUpgradeTime();
        void ShowCaravans();
    }
}
