using UnityEngine;

namespace Sh.UnityUI.Dialogs.CommanderPath
{
    /// <summary>
    /// Commander path purchase content for a shop good, made from the shared prefab in Main.Instance.SpriteStorages.
    /// </summary>
    public class CommanderPathShopGoodPurchaseContent : MonoBehaviour
    {
    }
}
