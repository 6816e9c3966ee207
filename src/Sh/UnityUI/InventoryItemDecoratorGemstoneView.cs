namespace Sh.UnityUI
{
    /// <summary>
    /// The decorator of a gemstone.
    /// </summary>
    public class InventoryItemDecoratorGemstoneView : InventoryItemDecoratorView
    {
    }
}
