using UnityEngine;

namespace Sh.UnityUI.Dialogs.Collections.ChestBottomContents
{
    /// <summary>
    /// Bottom content of a collection full reward chest dialog, made from the shared prefab in Main.Instance.SpriteStorages.
    /// </summary>
    public class CollectionFullRewardChestBottomContent : MonoBehaviour
    {
    }
}
