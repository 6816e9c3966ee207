using UnityEngine;

namespace Sh.UI
{
    /// <summary>
    /// Icon set for unit stats, assigned in the inspector and read through Main.Instance.SpriteStorages.
    /// </summary>
    public class UnitStatIcon : MonoBehaviour
    {
    }
}
