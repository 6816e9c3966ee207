/*
 * Shows a production room's worker slots, its hourly output and how full its storage is. Init
 * reads the room's producer and production stat first, because icon setup, slot building and both
 * refreshes depend on them. It then starts a coroutine that redraws the storage bar once a second.
 * Slots are rebuilt from scratch whenever the units change. Picking a slot highlights only that
 * slot and opens the units panel on its unit.
 */
using Sh.ClientCore.Utility;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Sh.Rooms;
using Sh.Settings;
using Sh.UI;
using Sh.Units;
using Sh.UnityUI.Dialogs.Components;
using Sh.UnityUI.ProgressBars;
using UnityEngine;
using UnityEngine.UI;
using Log = Sh.Utils.Log.Logger;

namespace Sh.UnityUI.Dialogs
{
    public class ProductionRoomInfoDialog : BaseRoomDialogWithUnitsPanel
    {
        [SerializeField]
        private GridLayoutGroup grid;

        [SerializeField]
        private Image productionIcon;

        [SerializeField]
        private Text productionText;

        [SerializeField]
        private IconedProgressBar capacityProgressBar;

        [SerializeField]
        private GameObject unitSlotPrefab;

        private RoomResourceProducer producer;
        private UnitStat productionStat;
        /// <summary>
        /// Slots are keyed by id, which runs from 1 to MaxWorkers because RecreateSlots assigns i +
        /// 1; looking up an unknown id throws KeyNotFoundException.
        /// </summary>
        private readonly IDictionary<int, UnitSlot> slots = new Dictionary<int, UnitSlot>();

        /// <summary>
        /// Last storage count drawn. Starting at -1 makes the first RefreshCapacity differ from any
        /// non-negative count, so the bar is drawn.
        /// </summary>
        private int currentProduced = -1;

        protected override void Init()
        {
            producer = room.GetResourceProducer();
            ProductionArticle article = room.Room.GetExtension<ProductionArticle>(ProductionArticle.Ext);
            productionStat = article.UnitStatInfluence.Stat;
            _unitsPanel.SetPreferedUnitStat(productionStat);
            _unitsPanel.SetRoomDescription(Localization.Get(room.Room.LongDescription));
            InitProductionIcons();
            RecreateSlots();
            RefreshCapacity();
            RefreshProductionProgress();
            // This loop never ends by itself; Unity stops it when the dialog's GameObject is
            // deactivated or destroyed.
            StartCoroutine(UpdateCapacityByTime());
        }

        private void InitProductionIcons()
        {
            ResourceIcons resourceIcons = Main.Instance.SpriteStorages.ResourceIcons;
            capacityProgressBar.SetIcon(resourceIcons.GetStorageResourceSprite(producer.GetProducibleResource()));
            productionIcon.sprite = resourceIcons.GetGameResourceSprite(producer.GetProducibleResource());
        }

        private void RecreateSlots()
        {
            // Clears the panel's selection, the id map and the old slot objects before building
            // new ones, so nothing from the previous set survives the rebuild.
            _unitsPanel.DeselectUnit();
            slots.Clear();
            UIUtils.DestroyChildren(grid.transform);
            IList<Unit> workersList = room.GetWorkers().ToList();
            var maxWorkers = room.Room.MaxWorkers;
            // One slot per worker place. With MaxWorkers 3 and two workers, slots 1 and 2 show
            // those units with their production stat and slot 3 shows the add-worker prompt.
            // Workers beyond MaxWorkers get no slot.
            for (int i = 0; i < maxWorkers; i++)
            {
                GameObject slotObject = Instantiate(unitSlotPrefab);
                UnitSlot slot = slotObject.GetComponent<UnitSlot>();
                slot.SetSlotId(i + 1);
                if (i <= workersList.Count - 1)
                {
                    Unit unit = workersList[i];
                    slot.Init(unit, UnitSlot.UnitSlotType.WorkersContainerView);
                    slot.SetStatValue(productionStat);
                }
                else
                {
                    slot.Init(null, UnitSlot.UnitSlotType.WorkersContainerView);
                    slot.ShowAddWorker(true);
                }

                slot.SetDraggable(false);

                slot.SetClickAction(OnSlotSelected);
                slot.SetDropAction(OnUnitDrop);
                // Passing false keeps the prefab's local layout values instead of preserving its
                // world position, so the grid places it.
                slotObject.transform.SetParent(grid.transform, false);

                slots.Add(slot.GetId(), slot);
            }
        }

        /// <summary>
        /// Highlights the chosen slot, clears the highlight on every other slot, then opens the
        /// units panel with that slot's unit selected.
        /// </summary>
        private void OnSlotSelected(int slotId)
        {
            UnitSlot selectedUnitSlot = slots[slotId];
            selectedUnitSlot.SelectSlot();
            
            var allUnitsSlot = slots.Values.ToList();

            var needToBeUnselectedSlots = allUnitsSlot.
                Where(item => item.GetId() != slotId).ToList();

            foreach (UnitSlot needToBeUnselectedSlot in needToBeUnselectedSlots)
            {
                needToBeUnselectedSlot.UnSelectSlot();
            }
            
            _unitsPanel.ShowUnits();
            _unitsPanel.SetSelectedUnit(selectedUnitSlot.GetUnitId());
        }

        /// <summary>
        /// Runs when the room's units change: it refreshes the panel, rebuilds every slot and
        /// updates the hourly figure. Storage is left to the once-a-second coroutine.
        /// </summary>
        protected override void RefreshUnits()
        {
            _unitsPanel.Refresh();
            RecreateSlots();
            RefreshProductionProgress();
        }

        private void RefreshProductionProgress()
        {
            productionText.text = StringUtils.FormatInt(producer.GetCurrentProductionInHour());
        }

        private IEnumerator UpdateCapacityByTime()
        {
            while (true)
            {
                RefreshCapacity();
                yield return new WaitForSeconds(1.0f);
            }
        }
        
        /// <summary>
        /// Puts the dragged slot's unit into the target slot and shows its production stat there.
        /// </summary>
        protected override void OnCompleteDrop(UnitSlot draggedSlot, UnitSlot interactedSlot)
        {
            interactedSlot.Init(draggedSlot.GetUnit(), UnitSlot.UnitSlotType.WorkersContainerView);
            interactedSlot.SetStatValue(productionStat);
        }

        /// <summary>
        /// Clears every slot highlight when the units panel closes; OnSlotSelected is what sets
        /// one.
        /// </summary>
        protected override void OnHideUnitsPanel()
        {
            foreach (KeyValuePair<int,UnitSlot> keyValuePair in slots)
            {
                keyValuePair.Value.UnSelectSlot();
            }
        }

        private void RefreshCapacity()
        {
            ResourceType resourceType = producer.GetProducibleResource();
            int capacity = producer.Article.Capacity;
            int currentItems = producer.GetCurrentValueByType(resourceType);

            // Skips the redraw when the stored count has not changed, so a change in capacity
            // alone, with the same count, leaves the bar as it is.
            if (currentProduced == currentItems)
            {
                return;
            }

            currentProduced = currentItems;
            capacityProgressBar.SetProgress(capacity, currentItems);
        }
    }
}
