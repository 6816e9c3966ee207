/*
 * Inventory item decorator, initialized from a provider and hidden on request.
 */
namespace Sh.UnityUI
{
    public interface IInventoryItemDecorator
    {
        void Init (InventoryItemDecoratorProvider decoratorProvider);
        void Hide ();
    }
}
