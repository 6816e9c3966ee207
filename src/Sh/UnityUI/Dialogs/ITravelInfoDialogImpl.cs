/*
 * Contract that a travel-info dialog uses to get its title, travel price and rewards, to build
 * reward slots and enemy slots from a given prefab, and to sum enemy power. It also starts travel,
 * filters resource rewards, and exposes checker close and restore callbacks with a UseCheckers
 * flag.
 */
namespace Sh.UnityUI.Dialogs {
    using System.Collections.Generic;
    using Dialogs.Components;
    using Settings;

    public interface ITravelInfoDialogImpl {
        string GetLocalizedTitle();
        ResourcesCollection GetTravelPrice();
        IList<Reward> GetRewardsList();

        void GoToTravel();

        IList<BaseRewardSlot> GenerateRewardSlots();
        IList<EnemySlot> GenerateEnemiesSlots(EnemySlot prefab);
        int CalculateEnemiesPower();
        bool IsSkipResourcesRewardNeeded(ResourceType resourceType);
        void CheckerCloseDialogCallback();
        void CheckerRestoreDialogCallback();
        bool UseCheckers();
    }
}
