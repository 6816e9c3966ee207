using UnityEngine;

namespace Sh.UnityUI.Dialogs.CommanderPath
{
    /// <summary>
    /// Commander path purchase content for an item dialog, made from the shared prefab in Main.Instance.SpriteStorages.
    /// </summary>
    public class CommanderPathItemPurchaseContent : MonoBehaviour
    {
    }
}
