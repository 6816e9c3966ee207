/*
 * Sets the title from a context and shows the button only when the context carries an action. A
 * click hides the tooltip first and then runs that action.
 */
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    /// <summary>
    /// The tooltip over a character's or a clan's name.
    /// </summary>
    public class CharacterTooltip : BaseTooltip
    {
        [SerializeField] private Text _titleLabel;
        [SerializeField] private Button _button;

        private CharacterTooltipContext _context;

        public void Init(CharacterTooltipContext context)
        {
            _context = context;
            _titleLabel.text = context.Title;
            _button.gameObject.SetActive(context.OnButton != null);
            // Clearing first stops repeated Init calls from adding OnButtonClick more than once.
            _button.onClick.RemoveAllListeners();
            _button.onClick.AddListener(OnButtonClick);
        }

        private void OnButtonClick()
        {
            Hide();
            if (_context != null && _context.OnButton != null)
            {
                _context.OnButton();
            }
        }
    }
}
