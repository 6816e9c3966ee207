using System.Collections.Generic;
using Sh.Animations;
using Sh.Storage;
using Sh.Units;
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI
{
    /// <summary>
    /// The info of a unit of the location: opened by a tap on the unit.
    /// </summary>
    public class UnitInfoDialog : BaseDialog
    {
        private Unit _unit;

        public void Init(Unit unit)
        {
            _unit = unit;
        }

        /// <summary>
        /// The unit tries on a look while a view's info is open; null takes it off.
        /// </summary>
        public void PerformUnitFakeView(IEquipmentVisual visual)
        {
            var visuals = new List<IEquipmentVisual>();
            if (visual != null)
            {
                visuals.Add(visual);
            }
            _unit.VisualController.RefreshSkinWithEquipmentView(visuals);
        }

        /// <summary>
        /// The applied view now belongs to the unit's equipment, so the unit is shown wearing it.
        /// </summary>
        public void PlayApplyEquipmentView(StoredEquipmentView equipmentView)
        {
            _unit.VisualController.RefreshSkinWithEquipmentView(new List<IEquipmentVisual> { new EquipmentViewVisual(equipmentView) });
        }
    }
}
