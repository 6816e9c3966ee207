/*
 * Fills two rows of parameter slots for an equipment item from a controller. Both rows are emptied
 * first. Battle parameters go on the first row, and class parameters follow on the second row, or
 * on the first row when there are no battle parameters. The controller receives
 * InstantiateParameterSlot as a factory and returns the slots it made, which are then moved under
 * the chosen row.
 */
using Sh.UI;
using Sh.UnityUI;
using Sh.UnityUI.GuiSystem;
using Sh.Settings;
using Sh.UI;
using System.Collections.Generic;
using UnityEngine;

namespace Welrevel.UnityUI
{
    public class EquipmentStatsView : MonoBehaviour
    {
        [SerializeField]
        private RectTransform _firstLine;
        [SerializeField]
        private RectTransform _secondLine;
        [SerializeField]
        private ParameterSlot _parameterPrefab;

        public void Init(IEquipmentStatsController controller)
        {
            UIUtils.DestroyChildren(_firstLine);
            UIUtils.DestroyChildren(_secondLine);

            RectTransform parent = _firstLine;

            var battleSlots = controller.GetBattleParameters(InstantiateParameterSlot);
            if (battleSlots.Count > 0)
            {
                SetParent(battleSlots, parent);
                // Class parameters move down a row only when the first row actually received
                // battle slots.
                parent = _secondLine;
            }

            var classesSlots = controller.GetClassesParameters(InstantiateParameterSlot);
            SetParent(classesSlots, parent);
        }

        private static void SetParent(IEnumerable<ParameterSlot> slots, RectTransform parent)
        {
            foreach (ParameterSlot slot in slots)
            {
                // Passing false keeps the slot's local layout values instead of preserving its
                // world position under the new parent.
                slot.transform.SetParent(parent, false);
            }
        }

        private ParameterSlot InstantiateParameterSlot()
        {
            // Created without a parent; SetParent places it afterwards.
            return Instantiate(_parameterPrefab);
        }
    }
}
