using Sh.Settings;
using Sh.Storage;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Craft
{
    /// <summary>
    /// The big slot of the craft dialog: the element being chosen or crafted, in its rarity's colour,
    /// with a hint when the workshop cannot craft that rarity yet.
    /// </summary>
    public class SelectCraftElementBig : MonoBehaviour
    {
        [SerializeField] private Image _background;
        [SerializeField] private GameObject _disabledTooltip;
        [SerializeField] private Text _disabledTooltipLabel;

        public StoredItem Item { get; private set; }

        public void Init(CraftRules.Types.CraftElementGroup group, CraftRules.Types.CraftElement element)
        {
            Item = null;
            SetRarity(element.Rarity);
        }

        /// <summary>
        /// Shows the item the craft gives (or would give).
        /// </summary>
        public void Init(StoredItem item)
        {
            Item = item;
            SetRarity(item.GetRarity());
        }

        public void UpdateView(SelectCraftElement slot)
        {
            SetRarity(slot.Rarity);
        }

        public void UpdateDisabledTooltip(string text)
        {
            _disabledTooltip.SetActive(!string.IsNullOrEmpty(text));
            _disabledTooltipLabel.text = text;
        }

        private void SetRarity(Rarity rarity)
        {
            _background.color = RarityColors.RewardSlot[rarity];
            _disabledTooltip.SetActive(false);
        }
    }
}
