using UnityEngine;

namespace Sh.UnityUI
{
    /// <summary>
    /// A stat line of an equipment info view; the stats controllers fill it.
    /// </summary>
    public class ParameterSlot : MonoBehaviour
    {
    }
}
