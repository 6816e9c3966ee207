using UnityEngine;

namespace Sh.UnityUI
{
    /// <summary>
    /// A gemstone slot of an equipment info view; the gemstones controller fills it.
    /// </summary>
    public class GemstoneSlotView : MonoBehaviour
    {
    }
}
