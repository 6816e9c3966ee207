using Sh.Storage;
using Sh.UI;
using Sh.UnityUI.GuiSystem;
using Sh.UnityUI.Inventory;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Dialogs
{
    /// <summary>
    /// The player's storage, from the main screen's Storage button: a row for each stack it holds,
    /// with its count; a chest's row shows the chest's content, where it is opened.
    /// </summary>
    public class StorageDialog : BaseDialog
    {
        [SerializeField] private RectTransform _itemsContainer;
        [SerializeField] private Button _itemTemplate;

        private ItemStorage _storage;

        private void Awake()
        {
            _storage = Game.Instance.Location.Storage;
            _storage.OnItemsChanged.Add(Refresh);
            Refresh();
        }

        private void OnDestroy()
        {
            _storage.OnItemsChanged.Remove(Refresh);
        }

        private void Refresh()
        {
            _itemsContainer.DestroyChildren();
            foreach (StoredItem item in _storage)
            {
                Button row = Instantiate(_itemTemplate, _itemsContainer, false);
                row.GetComponentInChildren<Text>(true).text = item.GetName() + " x" + item.Count;
                StoredChest chest = item as StoredChest;
                if (chest != null)
                {
                    row.onClick.AddListener(() => Main.Instance.GuiManager.ShowDialog<ChestContentInfoDialog>()
                        .InitStoredChest(chest, new InventoryItemIndex(chest.GetItemId())));
                }
            }
        }
    }
}
