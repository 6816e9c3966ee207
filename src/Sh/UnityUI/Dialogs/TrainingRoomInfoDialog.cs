/*
 * Info dialog for a training room. Init reads the room's training article for the trained stat,
 * then fills the icon, labels, units panel and progress bar and lays out one slot per worker
 * place. RecreateSlots rebuilds that row from the room's current workers, positions each slot by
 * hand along x and keys it by slot id in _slots, which selection and deselection look up. Drops
 * and units-panel visibility come through base-class overrides, and RefreshUnits rebuilds the row
 * from scratch.
 */
using System.Collections.Generic;
using System.Linq;
using JetBrains.Annotations;
using Sh.Rooms.HelpingComponents;
using Sh.Settings;
using Sh.UnityUI.Dialogs.Components;
using Sh.UnityUI.ProgressBars;
using Sh.UI;
using Sh.Units;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Dialogs
{
    public class TrainingRoomInfoDialog : BaseRoomDialogWithUnitsPanel
    {
        [SerializeField]
        private RectTransform _grid = null;
        [SerializeField]
        private GameObject _unitSlotPrefab = null;
        [SerializeField]
        private SpriteStorage _classesIcons = null;
        [SerializeField]
        private Image _trainingStatIcon = null;
        [SerializeField]
        private Text _maxValueLabel = null;
        [SerializeField]
        private Text _dragUnitLabel = null;
        [SerializeField]
        private ScrollRect _scroll;
        [SerializeField]
        private CustomDescriptionTrainContent _customRoomDescription = null;
        [SerializeField]
        private ProgressBarDualUpgrade _progress = null;
        [SerializeField]
        private WatchAdsForDecreaseTrainingContent _wathcAdsContent = null;
        
        private TrainingRoomArticle _article;
        /// <summary>
        /// The stat this room trains; it drives the icon, the units panel's preferred stat and the
        /// value shown after a drop.
        /// </summary>
        private UnitStat _trainedStat;

        /// <summary>
        /// Slots keyed by id from 1 to MaxWorkers; the dictionary is cleared and refilled on every
        /// RecreateSlots.
        /// </summary>
        private readonly IDictionary<int, UnitTrainSlot> _slots = new Dictionary<int, UnitTrainSlot>();

        protected override void Init()
        {
            _article = room.Room.GetExtension<TrainingRoomArticle>(TrainingRoomArticle.Ext);
            _trainedStat = _article.Stat;

            _trainingStatIcon.sprite = _classesIcons.GetSprite(DataHelper.StatData.GetUnitStatIcon(_trainedStat));
            _maxValueLabel.text = Localization.Get("LID.Training.MaxValue");
            _dragUnitLabel.gameObject.SetActive(false);
            _unitsPanel.SetPreferedUnitStat(_trainedStat, false);
            _unitsPanel.SetRoomDescription(Localization.Get(room.Room.LongDescription));

            RecreateSlots();

            CustomDescriptionTrainContent customDescr = Instantiate(_customRoomDescription);
            customDescr.InitByTrainStat(_trainedStat);
            _unitsPanel.SetCustomRoomDescriptionContent(customDescr.gameObject);

            TrainingRoomArticle roomTrainArticle = room.Room.GetExtension<TrainingRoomArticle>(TrainingRoomArticle.Ext);
            // The bar's range is the max-grade train cap, and both ends of its progress are the
            // current cap, so no upcoming gain is shown; with cap 40 and a max cap of 60, it is
            // initialised with 60, set to 40..40 and labelled 40.
            int curCap = TrainUnitInfo.GetRoomTrainCap(roomTrainArticle);

            TrainingRoomArticle maxGradeRoomTrainArticle =
                DataHelper.GetRoomMaxGrade(room.Room).GetExtension<TrainingRoomArticle>(TrainingRoomArticle.Ext);

            _progress.Init(TrainUnitInfo.GetRoomTrainCap(maxGradeRoomTrainArticle),
                DataHelper.StatData.GetUnitStatIcon(maxGradeRoomTrainArticle.Stat));
            _progress.SetProgress(curCap, curCap);
            _progress.SetValue(curCap.ToString());

            _wathcAdsContent.Init(room);
        }

        private void RecreateSlots()
        {
            // Clearing first matters, because Add throws on an id that is already present.
            _slots.Clear();

            _grid.DestroyChildren();
            IList<Unit> units = room.GetWorkers().ToList();

            int maxUnitsCount = room.Room.MaxWorkers;
            int j = 0;

            // Slots are filled in worker order; places beyond the worker count get an empty slot
            // with the add-worker marker.
            for (int i = 0; i < maxUnitsCount; i++)
            {
                GameObject newObj = Instantiate(_unitSlotPrefab);
                UnitTrainSlot slot = newObj.GetComponent<UnitTrainSlot>();
                slot.SetSlotId(i + 1);

                if (i <= units.Count - 1)
                {
                    Unit unit = units[i];
                    slot.Init(unit, UnitSlot.UnitSlotType.WorkersContainerView);
                }
                else
                {
                    slot.Init(null, UnitSlot.UnitSlotType.WorkersContainerView);
                    slot.ShowAddWorker(true);
                }

                slot.SetClickAction(OnSlotSelected);
                slot.SetDropAction(OnUnitDrop);
                // j is the x offset of the next slot; each slot is placed at the current j, and
                // then j grows by that slot's width plus the gap.
                newObj.transform.position = new Vector3(j, 0f);
                newObj.transform.SetParent(_grid.transform, false);

                // Empty slots are narrower: 185 plus the 45 gap makes 230 per slot, against 380
                // plus 45, or 425, for an occupied one.
                if (slot.IsEmpty())
                {
                    j += 105 + 80; //Size of slot + 2*2 margins
                }
                else
                {
                    j += 200 + 180; //Size of slot + 2*2 margins
                }

                j += 45; //Size of gap
                _slots.Add(slot.GetId(), slot);
                slot.SetDraggable(false);
            }

            // Example: 3 places and 2 workers give j = 425 + 425 + 230 = 1080, so the grid is 1080
            // wide, shifted right by (1430 - 1080) / 2 = 175 and not scrollable.
            _grid.sizeDelta = new Vector2(j, 290);

            // Чтобы первый слот не прижимался вплотную к левому краю
            if (j < 1430)
            {
                _grid.anchoredPosition =
                    new Vector2((1430 - j) / 2f, _grid.anchoredPosition.y);
            }

            // Scrolling is on only when no centring offset was applied.
            _scroll.enabled = j >= 1430;
        }

        private void OnSlotSelected(int slotId)
        {
            UnitTrainSlot slotToSelect = _slots[slotId];
            slotToSelect.SelectSlot();

            IList<UnitTrainSlot> allSlots = _slots.Values.ToList();
            // Every other slot is unselected, so at most one slot stays selected.
            IList<UnitTrainSlot> slotsToUnselect = allSlots.Where(item => item.GetId() != slotId).ToList();
            foreach (UnitTrainSlot slot in slotsToUnselect)
            {
                slot.UnSelectSlot();
            }

            _unitsPanel.ShowUnits();
            _unitsPanel.SetSelectedUnit(slotToSelect.GetUnitId());
        }

        protected override void RefreshUnits()
        {
            _unitsPanel.DeselectUnit();
            _unitsPanel.Refresh();
            RecreateSlots();
        }

        protected override void OnCompleteDrop(UnitSlot draggedSlot, UnitSlot interactedSlot)
        {
            // The target slot takes the dragged unit and shows its trained-stat value, and the
            // drag hint hides because a worker is now placed.
            interactedSlot.Init(draggedSlot.GetUnit(), UnitSlot.UnitSlotType.WorkersContainerView);
            interactedSlot.SetStatValue(_trainedStat);
            _dragUnitLabel.gameObject.SetActive(false);
        }

        protected override void OnShowUnitsPanel()
        {
            // The drag hint appears only while the room has no workers.
            _dragUnitLabel.gameObject.SetActive(!room.GetWorkers().Any());
        }

        protected override void OnHideUnitsPanel()
        {
            _dragUnitLabel.gameObject.SetActive(false);
            foreach (KeyValuePair<int, UnitTrainSlot> pair in _slots)
            {
                pair.Value.UnSelectSlot();
            }
        }
    }
}
