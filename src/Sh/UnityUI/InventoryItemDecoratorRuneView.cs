namespace Sh.UnityUI
{
    /// <summary>
    /// The decorator of a rune.
    /// </summary>
    public class InventoryItemDecoratorRuneView : InventoryItemDecoratorView
    {
    }
}
