/*
 * Colours a rarity button by rarity, shows a lock when the rarity isn't unlocked, and reports the
 * rarity to the callback on click. The owner sets the check mark separately through SetChecked.
 */
using System;
using Sh.Settings;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Craft
{
    /// <summary>
    /// A small rarity button of the craft dialog: picks which rarity of the group's elements to craft.
    /// </summary>
    public class SelectCraftElement : MonoBehaviour
    {
        public const float SmallFlashScale = 1.2f;

        [SerializeField] private Image _background;
        [SerializeField] private Button _button;
        [SerializeField] private GameObject _lock;
        [SerializeField] private GameObject _checkMark;

        public Rarity Rarity { get; private set; }

        public float FlashScale { get; private set; }

        public void Init(Rarity rarity, bool unlocked, Action<Rarity> onSelected, float flashScale)
        {
            Rarity = rarity;
            FlashScale = flashScale;
            _background.color = RarityColors.RewardSlot[rarity];
            _lock.SetActive(!unlocked);
            // Clearing first keeps repeated Init calls from stacking callbacks.
            _button.onClick.RemoveAllListeners();
            // The lock is only visual: this listener is added whether or not the rarity is
            // unlocked.
            _button.onClick.AddListener(() => onSelected(rarity));
        }

        public void SetChecked(bool isChecked)
        {
            _checkMark.SetActive(isChecked);
        }
    }
}
