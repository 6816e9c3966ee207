using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Craft
{
    /// <summary>
    /// Names one thing a craft needs (a resource or a craft piece) with its icon and where to get it.
    /// </summary>
    public class CraftRequiredResourcesTooltip : BaseTooltip
    {
        [SerializeField] private Text _titleLabel;
        [SerializeField] private Image _icon;
        [SerializeField] private Text _descriptionLabel;

        public void Init(string title, Sprite icon, string description)
        {
            _titleLabel.text = title;
            _icon.sprite = icon;
            _descriptionLabel.text = description;
        }
    }
}
