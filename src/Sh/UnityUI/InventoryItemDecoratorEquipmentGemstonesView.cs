namespace Sh.UnityUI
{
    /// <summary>
    /// The decorator of the gemstones set in an equipment item.
    /// </summary>
    public class InventoryItemDecoratorEquipmentGemstonesView : InventoryItemDecoratorView
    {
    }
}
