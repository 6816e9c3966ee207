using Sh.Storage;

namespace Sh.UnityUI
{
    /// <summary>
    /// Gives a slot's decorators the stored item they decorate.
    /// </summary>
    public class InventoryItemDecoratorProvider
    {
        public InventoryItemDecoratorProvider(StoredItem item)
        {
            Item = item;
        }

        public StoredItem Item { get; private set; }
    }
}
