namespace Sh.UnityUI
{
    /// <summary>
    /// The decorator of an equipment item.
    /// </summary>
    public class InventoryItemDecoratorEquipmentView : InventoryItemDecoratorView
    {
    }
}
