using UnityEngine;

namespace Sh.UnityUI.ProgressBars
{
    /// <summary>
    /// A component with no fields or behaviour of its own.
    /// </summary>
    public class SpellFactoryProgressBar : MonoBehaviour
    {
    }
}
