using Sh.Settings;
using Sh.UI;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    /// <summary>
    /// The tape of an equipment info view naming the item's rarity in its colour.
    /// </summary>
    public class EquipmentRarityView : MonoBehaviour
    {
        [SerializeField] private Image _tape;
        [SerializeField] private Text _label;

        public void Init(EquipmentDataProvider data)
        {
            Rarity rarity = DataHelper.EquipmentData.GetEquipment(data.Entry.EquipmentId).Rarity;
            _tape.color = RarityColors.RewardSlot[rarity];
            _label.text = Localization.Get($"LID.Craft.Rarity.{rarity}");
        }
    }
}
