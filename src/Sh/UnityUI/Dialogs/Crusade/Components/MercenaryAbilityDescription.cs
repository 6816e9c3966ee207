using UnityEngine;
using UnityEngine.UI;
using Welrevel.UnityUI;

namespace Sh.UnityUI.Dialogs.Crusade.Components
{
    /// <summary>
    /// A mercenary's ability description, with an icon of the ability's type.
    /// </summary>
    public class MercenaryAbilityDescription : AbilityDescription
    {
        [SerializeField] private Image _abilityTypeIcon;

        public void SetAbilityTypeIcon(string iconId)
        {
            _abilityTypeIcon.sprite = Main.Instance.ResourcesManager.Icons.Get(iconId);
        }
    }
}
