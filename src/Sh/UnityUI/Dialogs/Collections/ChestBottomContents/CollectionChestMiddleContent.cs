using UnityEngine;

namespace Sh.UnityUI.Dialogs.Collections.ChestBottomContents
{
    /// <summary>
    /// Middle content of a collection chest dialog, made from the shared prefab in Main.Instance.SpriteStorages.
    /// </summary>
    public class CollectionChestMiddleContent : MonoBehaviour
    {
    }
}
