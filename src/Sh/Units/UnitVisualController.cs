using System.Collections.Generic;
using Sh.Animations;
using UnityEngine;

namespace Sh.Units
{
    /// <summary>
    /// The look of a unit on the location; a tap on the unit selects it, showing its selection
    /// mark.
    /// </summary>
    public class UnitVisualController : MonoBehaviour
    {
        [SerializeField]
        private GameObject _selectionMark;

        /// <summary>
        /// True while the selection mark shows.
        /// </summary>
        public bool IsSelected => _selectionMark != null && _selectionMark.activeSelf;

        /// <summary>
        /// The looks the unit's skin shows in place of its equipment's own, empty for none.
        /// </summary>
        public List<IEquipmentVisual> EquipmentView { get; private set; } = new List<IEquipmentVisual>();

        public void RefreshSkinWithEquipmentView(List<IEquipmentVisual> visual)
        {
            EquipmentView = visual ?? new List<IEquipmentVisual>();
        }

        public void Select()
        {
            _selectionMark.SetActive(true);
        }
    }
}
