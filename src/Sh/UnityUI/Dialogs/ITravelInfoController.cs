using System.Collections.Generic;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UnityUI.Dialogs.Components;
using UnityEngine;

namespace Sh.UnityUI.Dialogs
{
    /// <summary>
    /// What the travel info dialog shows and does for one kind of battle (map point, duel).
    /// </summary>
    public interface ITravelInfoController
    {
        string GetLocalizedTitle();
        ResourcesCollection GetTravelPrice();
        IList<Reward> GetRewardsList();
        void GoToTravel();
        IList<BaseRewardSlot> GenerateRewardSlots();
        IList<GameObject> GenerateEnemiesSlots(EnemySlot mobPrefab, UnitWarriorSlot unitWarriorSlotPrefab);
        int CalculateEnemiesPower();
        bool IsSkipResourcesRewardNeeded(ResourceType resourceType);
        void CheckerCloseDialogCallback();
        void CheckerRestoreDialogCallback();
        bool ShowWarningsAboutSquadAndSpells();
        bool ContainsPvpEnemy();
        CharacterWithClanInfo GetOpponent();
    }
}
