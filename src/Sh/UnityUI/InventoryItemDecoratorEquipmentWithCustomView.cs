namespace Sh.UnityUI
{
    /// <summary>
    /// The decorator of an equipment item that wears a custom view.
    /// </summary>
    public class InventoryItemDecoratorEquipmentWithCustomView : InventoryItemDecoratorView
    {
    }
}
