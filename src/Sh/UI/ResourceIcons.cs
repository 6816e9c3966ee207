using UnityEngine;

namespace Sh.UI
{
    /// <summary>
    /// Icon set for game resources, assigned in the inspector and read through Main.Instance.SpriteStorages.
    /// </summary>
    public class ResourceIcons : MonoBehaviour
    {
    }
}
