using UnityEngine;

namespace Sh.UnityUI.Dialogs.Components.Scrolls
{
    /// <summary>
    /// Scroll helper item, made from the shared prefab in Main.Instance.SpriteStorages.
    /// </summary>
    public class ScrollHelperItem : MonoBehaviour
    {
    }
}
