/*
 * Travel-info controller for a duel: it fills the travel dialog interface but has no price,
 * rewards or enemy slots, and leaves starting the fight to the callback passed in. The only data
 * it uses is the duel bid, whose initiator units give the enemy power. Restoring the dialog
 * reopens TravelInfoDialog and passes the same bid and callback back in through InitDuel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JetBrains.Annotations;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UnityUI.Dialogs.Components;
using UnityEngine;

namespace Sh.UnityUI.Dialogs
{
    public class DuelTravelInfoController : ITravelInfoController
    {
        private readonly DuelBidInfoResponse _duelInfo;
        private readonly Action _startBattle;

        public DuelTravelInfoController(DuelBidInfoResponse duelInfo, Action startBattle)
        {
            _duelInfo = duelInfo;
            _startBattle = startBattle;
        }

        public string GetLocalizedTitle()
        {
            return Localization.Get("LID.Duel.TravelPoint");
        }

        public ResourcesCollection GetTravelPrice()
        {
            return ResourcesCollection.CreateEmpty();
        }

        public IList<Reward> GetRewardsList()
        {
            return new List<Reward>();
        }

        public void GoToTravel()
        {
            // Starts the duel only through the supplied callback; no loading task or price is
            // involved here.
            _startBattle();
        }

        public IList<BaseRewardSlot> GenerateRewardSlots()
        {
            return new List<BaseRewardSlot>();
        }

        public IList<GameObject> GenerateEnemiesSlots(EnemySlot mobPrefab, UnitWarriorSlot unitWarriorSlotPrefab)
        {
            return new List<GameObject>();
        }

        public int CalculateEnemiesPower()
        {
            // Enemy power is the sum of PowerHelper.FromUnitEntry over the initiator's units; for
            // example, units worth 120 and 80 give 200, and an empty list gives 0.
            return _duelInfo.InitiatorUnitsList.Sum(Sh.Units.Power.PowerHelper.FromUnitEntry);
        }

        public bool IsSkipResourcesRewardNeeded(ResourceType resourceType)
        {
            // For a duel, every resource reward type is reported as skippable.
            return true;
        }

        public void CheckerCloseDialogCallback()
        {
            Main.Instance.GuiManager.TryPerformActionOnActiveDialog<TravelInfoDialog>(dialog => dialog.Hide(false));
        }

        public void CheckerRestoreDialogCallback()
        {
            TravelInfoDialog dialog = Main.Instance.GuiManager.ShowDialog<TravelInfoDialog>();
            dialog.InitDuel(_duelInfo, _startBattle);
        }

        public bool ShowWarningsAboutSquadAndSpells()
        {
            return false;
        }

        public bool ContainsPvpEnemy()
        {
            return false;
        }

        public CharacterWithClanInfo GetOpponent()
        {
            return null;
        }
    }
}
