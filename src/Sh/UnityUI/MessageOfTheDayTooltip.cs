/*
 * Wires the tooltip's edit and delete buttons to a controller. Each click first hides the tooltip
 * and then calls the controller.
 */
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    /// <summary>
    /// Offers editing or deleting the clan's message of the day.
    /// </summary>
    public class MessageOfTheDayTooltip : BaseTooltip
    {
        [SerializeField] private Button _editButton;
        [SerializeField] private Button _deleteButton;

        public void Init(MessageOfTheDayViewController controller)
        {
            // Clearing first keeps a reused tooltip from also calling controllers from earlier
            // Init calls.
            _editButton.onClick.RemoveAllListeners();
            _editButton.onClick.AddListener(() => { Hide(); controller.Edit(); });
            _deleteButton.onClick.RemoveAllListeners();
            _deleteButton.onClick.AddListener(() => { Hide(); controller.Delete(); });
        }
    }
}
