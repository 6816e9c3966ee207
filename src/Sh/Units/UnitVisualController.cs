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

        public void Select()
        {
            _selectionMark.SetActive(true);
        }
    }
}
