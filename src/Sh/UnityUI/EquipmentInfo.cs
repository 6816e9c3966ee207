using UnityEngine;

namespace Sh.UnityUI
{
    /// <summary>
    /// The equipment info view its controller is told about once the view is built.
    /// </summary>
    public class EquipmentInfo : MonoBehaviour
    {
    }
}
