namespace Sh.UnityUI.Inventory
{
    /// <summary>
    /// An item of the player's inventory, known by its item id.
    /// </summary>
    public class InventoryItemIndex
    {
        public readonly int ItemId;

        public InventoryItemIndex(int itemId)
        {
            ItemId = itemId;
        }
    }
}
