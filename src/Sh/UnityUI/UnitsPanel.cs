/*
 * Lists the current location's units as slots, optionally ordered by the preferred stat, and
 * drives selection highlighting over those slots. SetPreferedUnitStat stores the stat and rebuilds
 * at once through Refresh. ShowUnits and Hide switch the object on or off and then raise OnShown
 * or OnHidden.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sh.Settings;
using Sh.UI;
using Sh.UnityUI.Dialogs.Components;
using Sh.Units;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    /// <summary>
    /// The location's units beside a room dialog, best first by the room's stat; a unit is dragged from here onto a worker place.
    /// </summary>
    public class UnitsPanel : MonoBehaviour
    {
        [SerializeField]
        private Text _roomDescription;

        [SerializeField]
        private RectTransform _customDescriptionContainer;

        [SerializeField]
        private RectTransform _unitsList;

        [SerializeField]
        private UnitSlot _unitSlotPrefab;

        private UnitStat _preferedStat;
        private bool _sortByStat;
        /// <summary>
        /// Holds the slots Refresh last created, in display order; the selection calls walk only
        /// this list.
        /// </summary>
        private readonly List<UnitSlot> _slots = new List<UnitSlot>();

        public event Action OnShown;
        public event Action OnHidden;

        public void SetPreferedUnitStat(UnitStat stat, bool sortByStat = true)
        {
            _preferedStat = stat;
            _sortByStat = sortByStat;
            Refresh();
        }

        public void SetRoomDescription(string description)
        {
            _roomDescription.text = description;
        }

        public void SetCustomRoomDescriptionContent(GameObject content)
        {
            content.transform.SetParent(_customDescriptionContainer, false);
        }

        public void ShowUnits()
        {
            gameObject.SetActive(true);
            if (OnShown != null)
            {
                OnShown();
            }
        }

        public void Hide()
        {
            gameObject.SetActive(false);
            if (OnHidden != null)
            {
                OnHidden();
            }
        }

        public void SetSelectedUnit(int unitId)
        {
            // Every slot is visited: one with a matching id is selected and all others are
            // unselected. An id that is not present therefore leaves nothing selected.
            foreach (UnitSlot slot in _slots)
            {
                if (slot.GetUnitId() == unitId)
                {
                    slot.SelectSlot();
                }
                else
                {
                    slot.UnSelectSlot();
                }
            }
        }

        public void DeselectUnit()
        {
            foreach (UnitSlot slot in _slots)
            {
                slot.UnSelectSlot();
            }
        }

        public void Refresh()
        {
            // The list is cleared before the old slot objects are destroyed, so the selection
            // calls never reach a destroyed slot.
            _slots.Clear();
            _unitsList.DestroyChildren();
            IEnumerable<Unit> units = Game.Instance.Location.Units;
            if (_sortByStat)
            {
                // Highest stat comes first. LINQ ordering is stable, so stats 9, 5, 9 give the two
                // 9s in location order, then 5.
                units = units.OrderByDescending(unit => unit.GetStats().GetBaseWithModifiers(_preferedStat).AsFloat());
            }

            foreach (Unit unit in units)
            {
                UnitSlot slot = Instantiate(_unitSlotPrefab);
                slot.Init(unit, UnitSlot.UnitSlotType.WorkersContainerView);
                // The preferred stat value is shown on each slot even when sorting is off.
                slot.SetStatValue(_preferedStat);
                slot.transform.SetParent(_unitsList, false);
                _slots.Add(slot);
            }
        }
    }
}
