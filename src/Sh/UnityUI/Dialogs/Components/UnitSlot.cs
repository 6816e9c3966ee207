using System;
using Sh.Settings;
using Sh.Units;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Sh.UnityUI.Dialogs.Components
{
    /// <summary>
    /// A worker place of a room in its dialog: holds a unit or shows the add-worker button; a unit dragged onto it is handed to the drop action.
    /// </summary>
    public class UnitSlot : MonoBehaviour, IPointerClickHandler, IDragHandler, IDropHandler
    {
        public enum UnitSlotType
        {
            WorkersContainerView
        }

        [SerializeField]
        private GameObject _addWorker;

        [SerializeField]
        private GameObject _selection;

        [SerializeField]
        private Text _statValue;

        private int _id;
        private Unit _unit;
        private bool _draggable = true;
        private Action<int> _clickAction;
        private Action<UnitSlot, UnitSlot> _dropAction;

        public void Init(Unit unit, UnitSlotType type)
        {
            _unit = unit;
            gameObject.name = type + "Slot" + _id;
            _addWorker.SetActive(false);
            _statValue.text = string.Empty;
        }

        public void SetSlotId(int id)
        {
            _id = id;
        }

        public int GetId()
        {
            return _id;
        }

        public Unit GetUnit()
        {
            return _unit;
        }

        /// <summary>
        /// The unit's id, or 0 for an empty slot.
        /// </summary>
        public int GetUnitId()
        {
            return _unit == null ? 0 : _unit.Id;
        }

        public bool IsEmpty()
        {
            return _unit == null;
        }

        public void ShowAddWorker(bool show)
        {
            _addWorker.SetActive(show);
        }

        public void SetDraggable(bool draggable)
        {
            _draggable = draggable;
        }

        public void SetClickAction(Action<int> clickAction)
        {
            _clickAction = clickAction;
        }

        public void SetDropAction(Action<UnitSlot, UnitSlot> dropAction)
        {
            _dropAction = dropAction;
        }

        public void SelectSlot()
        {
            _selection.SetActive(true);
        }

        public void UnSelectSlot()
        {
            _selection.SetActive(false);
        }

        public void SetStatValue(UnitStat stat)
        {
            _statValue.text = _unit == null ? string.Empty : _unit.GetStats().GetBaseWithModifiers(stat).ExactInt().ToString();
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            if (_clickAction != null)
            {
                _clickAction(_id);
            }
        }

        /// <summary>
        /// Makes the slot the one the event system drags, whose drop goes to the slot under the pointer; the slot itself stays in its place.
        /// </summary>
        public void OnDrag(PointerEventData eventData)
        {
        }

        public void OnDrop(PointerEventData eventData)
        {
            UnitSlot draggedSlot = eventData.pointerDrag == null ? null : eventData.pointerDrag.GetComponent<UnitSlot>();
            if (draggedSlot != null && draggedSlot != this && draggedSlot._draggable && _dropAction != null)
            {
                _dropAction(draggedSlot, this);
            }
        }
    }
}
