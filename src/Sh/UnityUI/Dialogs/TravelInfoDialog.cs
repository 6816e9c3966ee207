/*
 * Shows what a battle costs, what it rewards and the enemies it faces, and starts travel when the
 * player confirms. Each public Init method builds an ITravelInfoController for one kind of battle,
 * and the private Init fills the title, power, price, reward and enemy slots from it. OnGoClick
 * checks the price against the player's resources, hides the dialog and then asks the controller
 * to travel. Hide runs every registered close callback once and then forgets them.
 */
using System;
using System.Collections.Generic;
using Sh.Checkers;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UI;
using Sh.UnityUI.Dialogs.Components;
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Dialogs
{
    /// <summary>
    /// What a battle costs, gives and is against, before going; a controller supplies each kind of battle.
    /// </summary>
    public class TravelInfoDialog : BaseDialog
    {
        [SerializeField] private Text _title;
        [SerializeField] private Text _enemiesPower;
        [SerializeField] private PriceView _price;
        [SerializeField] private Transform _rewardsRoot;
        [SerializeField] private Transform _enemiesRoot;
        [SerializeField] private EnemySlot _enemySlotPrefab;
        [SerializeField] private UnitWarriorSlot _unitWarriorSlotPrefab;

        /// <summary>
        /// Set only by Init, and OnGoClick reads it, so one of the Init methods must run before Go
        /// can be pressed.
        /// </summary>
        private ITravelInfoController _controller;
        /// <summary>
        /// Emptied by every Hide, so a callback added after one Hide waits for the next one.
        /// </summary>
        private readonly List<Action> _closeCallbacks = new List<Action>();

        /// <summary>
        /// The four PvE entry points all build the same PveTravelInfoController from the point and
        /// zone.
        /// </summary>
        public void InitSimple(TravelPoint point, int zoneId)
        {
            Init(new PveTravelInfoController(point, zoneId));
        }

        public void InitInvasion(TravelPoint point, int zoneId)
        {
            Init(new PveTravelInfoController(point, zoneId));
        }

        public void InitSeasonEvent(TravelPoint point, int zoneId)
        {
            Init(new PveTravelInfoController(point, zoneId));
        }

        public void InitFestival(TravelPoint point, int zoneId)
        {
            Init(new PveTravelInfoController(point, zoneId));
        }

        /// <summary>
        /// The duel controller gets the startBattle callback along with the bid info.
        /// </summary>
        public void InitDuel(DuelBidInfoResponse duelInfo, Action startBattle)
        {
            Init(new DuelTravelInfoController(duelInfo, startBattle));
        }

        /// <summary>
        /// Called once when the dialog hides.
        /// </summary>
        public void AddCloseCallback(Action callback)
        {
            _closeCallbacks.Add(callback);
        }

        private void Init(ITravelInfoController controller)
        {
            _controller = controller;
            _title.text = controller.GetLocalizedTitle();
            _enemiesPower.text = controller.CalculateEnemiesPower().ToString();

            ResourcesCollection price = controller.GetTravelPrice();
            // An empty price hides the whole price view; PriceView.Init is then called once for
            // each resource entry on that single view.
            _price.gameObject.SetActive(!price.IsEmpty());
            foreach (KeyValuePair<ResourceType, int> resource in price)
            {
                _price.Init(resource.Key, resource.Value, true);
            }

            // Old slots are destroyed before the new ones are parented, so calling Init again does
            // not stack slots; SetParent with false keeps each slot's local layout.
            _rewardsRoot.DestroyChildren();
            foreach (BaseRewardSlot slot in controller.GenerateRewardSlots())
            {
                slot.transform.SetParent(_rewardsRoot, false);
            }

            _enemiesRoot.DestroyChildren();
            foreach (GameObject slot in controller.GenerateEnemiesSlots(_enemySlotPrefab, _unitWarriorSlotPrefab))
            {
                slot.transform.SetParent(_enemiesRoot, false);
            }
        }

        public void OnGoClick()
        {
            // OnGoClick is passed as the retry action, so the checker's dialog can run Go again
            // later; when the check fails nothing is hidden and travel does not start.
            if (!ComplexChecker.CheckAndShowDialog(CheckerCaseFactory.CreateForHasEnoughResources(_controller.GetTravelPrice(), null), OnGoClick))
            {
                return;
            }

            // Hide comes first, so the close callbacks run before GoToTravel.
            Hide();
            _controller.GoToTravel();
        }

        public override void Hide(bool immediate = false)
        {
            base.Hide(immediate);
            // Copying and clearing before the loop makes each callback run only once, and a
            // callback that adds another callback cannot change the list being looped over.
            List<Action> callbacks = new List<Action>(_closeCallbacks);
            _closeCallbacks.Clear();
            foreach (Action callback in callbacks)
            {
                callback();
            }
        }
    }
}
