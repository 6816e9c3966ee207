using UnityEngine;

namespace Sh.UnityUI
{
    /// <summary>
    /// A decorator shown over an inventory slot while it decorates the provider's item.
    /// </summary>
    public abstract class InventoryItemDecoratorView : MonoBehaviour, IInventoryItemDecorator
    {
        protected InventoryItemDecoratorProvider Provider { get; private set; }

        public virtual void Init(InventoryItemDecoratorProvider decoratorProvider)
        {
            Provider = decoratorProvider;
            gameObject.SetActive(true);
        }

        public void Hide()
        {
            gameObject.SetActive(false);
        }
    }
}
