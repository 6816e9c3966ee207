using Sh.UnityUI.Dialogs.Components;
using UnityEngine;

namespace Sh.UnityUI
{
    /// <summary>
    /// A room dialog with the location's units beside it: a unit dropped on a worker place is shown there by the subclass.
    /// </summary>
    public abstract class BaseRoomDialogWithUnitsPanel : BaseRoomDialog
    {
        [SerializeField]
        protected UnitsPanel _unitsPanel;

        protected virtual void Awake()
        {
            _unitsPanel.OnShown += OnShowUnitsPanel;
            _unitsPanel.OnHidden += OnHideUnitsPanel;
        }

        protected void OnUnitDrop(UnitSlot draggedSlot, UnitSlot interactedSlot)
        {
            OnCompleteDrop(draggedSlot, interactedSlot);
            _unitsPanel.DeselectUnit();
        }

        protected abstract void RefreshUnits();

        protected abstract void OnCompleteDrop(UnitSlot draggedSlot, UnitSlot interactedSlot);

        protected virtual void OnShowUnitsPanel()
        {
        }

        protected virtual void OnHideUnitsPanel()
        {
        }
    }
}
