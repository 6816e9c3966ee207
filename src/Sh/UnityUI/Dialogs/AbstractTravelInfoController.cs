/*
 * Shared base for PvE travel-point info controllers. The constructor stores the point and zone and
 * looks up the point's mob list once. The other methods build the dialog's title, rewards, enemy
 * slots and launch task from that point's id. Subclasses supply only the travel price and the
 * enemy power, and GoToTravel reads the price each time it builds the loading task. Closing hides
 * the active TravelInfoDialog, and restoring reopens the zone map at this point.
 */
using System.Collections.Generic;
using Sh.Battle.LoadingTasks;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UnityUI.Dialogs.Components;
using UnityEngine;

namespace Sh.UnityUI.Dialogs
{
    public abstract class AbstractTravelInfoController : ITravelInfoController
    {
        protected readonly TravelPoint _point;
        protected readonly IList<BattleObject> _mobs;
        protected readonly int _currentZoneId;

        protected AbstractTravelInfoController(TravelPoint point, int zoneId)
        {
            _point = point;
            _currentZoneId = zoneId;

            // The mob list is looked up once per controller and kept for GenerateEnemiesSlots.
            _mobs = Main.Instance.TravelMap.PvE.GetPvePointByTravelPointId(_point.Id).MobsList;
        }

        public string GetLocalizedTitle()
        {
            return Localization.Get(_point.Title);
        }

        public IList<Reward> GetRewardsList()
        {
            return Main.Instance.TravelMap.PvE.GetRewardsForPoint(_point.Id);
        }

        public void GoToTravel()
        {
            Main.Instance.SceneController.StartGoToBattle(LoadingTasksFactory.CreateGoToTravelPointTask(_point.Id, GetTravelPrice()));
        }

        public IList<BaseRewardSlot> GenerateRewardSlots()
        {
            return RewardSlotGenerator.CreateRewards(GetRewardsList());
        }

        public IList<GameObject> GenerateEnemiesSlots(EnemySlot mobPrefab, UnitWarriorSlot unitWarriorSlotPrefab)
        {
            var mobsSlots = new List<GameObject>();
            // Makes one enemy slot per mob, in list order, and ignores the warrior slot prefab; an
            // empty mob list gives an empty result.
            foreach (BattleObject bot in _mobs)
            {
                EnemySlot newEnemyInstance = Object.Instantiate(mobPrefab);
                newEnemyInstance.SetEnemy(bot);
                mobsSlots.Add(newEnemyInstance.gameObject);
            }

            return mobsSlots;
        }

        public bool IsSkipResourcesRewardNeeded(ResourceType resourceType)
        {
            // True when the resource type has no entry in the maximum collection of our location's
            // resources.
            return !Game.Instance.Location.OurResources.Max.Contains(resourceType);
        }

        public void CheckerCloseDialogCallback()
        {
            Main.Instance.GuiManager.TryPerformActionOnActiveDialog<TravelInfoDialog>(dialog => dialog.Hide(false));
        }

        public void CheckerRestoreDialogCallback()
        {
            Main.Instance.TravelMap.ShowZoneMapPoint(_currentZoneId, _point.Id);
        }

        public bool ShowWarningsAboutSquadAndSpells()
        {
            return true;
        }

        public bool ContainsPvpEnemy()
        {
            return false;
        }

        public CharacterWithClanInfo GetOpponent()
        {
            return null;
        }

        public abstract ResourcesCollection GetTravelPrice();
        public abstract int CalculateEnemiesPower();
    }
}
