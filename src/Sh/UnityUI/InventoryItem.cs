/*
 * Binds one StoredItem to a slot. SetSlot records the item, colours the background by its rarity
 * and toggles the highlight, and SetInteractable only gates the button.
 */
using Sh.Storage;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    /// <summary>
    /// A slot showing one stored item, framed in its rarity's colour.
    /// </summary>
    public class InventoryItem : MonoBehaviour
    {
        [SerializeField] private Image _background;
        [SerializeField] private GameObject _highlight;
        [SerializeField] private Button _button;

        public StoredItem Item { get; private set; }

        public void SetSlot(StoredItem item, bool highlight)
        {
            Item = item;
            // The item's rarity must have an entry in RarityColors.InventoryItem, or the lookup
            // throws.
            _background.color = RarityColors.InventoryItem[item.GetRarity()];
            _highlight.SetActive(highlight);
        }

        public void SetInteractable(bool interactable)
        {
            _button.interactable = interactable;
        }
    }
}
