using UnityEngine;

namespace Sh.UnityUI
{
    /// <summary>
    /// Inventory item content templates, assigned in the inspector and read through Main.Instance.SpriteStorages.
    /// </summary>
    public class InventoryItemContentFactory : MonoBehaviour
    {
    }
}
