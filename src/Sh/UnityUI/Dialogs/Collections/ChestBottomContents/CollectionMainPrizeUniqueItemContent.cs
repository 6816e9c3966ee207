using UnityEngine;

namespace Sh.UnityUI.Dialogs.Collections.ChestBottomContents
{
    /// <summary>
    /// Content showing a collection's main prize unique item, made from the shared prefab in Main.Instance.SpriteStorages.
    /// </summary>
    public class CollectionMainPrizeUniqueItemContent : MonoBehaviour
    {
    }
}
