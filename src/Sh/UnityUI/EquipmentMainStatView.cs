using UnityEngine;

namespace Sh.UnityUI
{
    /// <summary>
    /// The main stat block of an equipment info view; its controller customizes it and handles its clicks.
    /// </summary>
    public class EquipmentMainStatView : MonoBehaviour
    {
    }
}
