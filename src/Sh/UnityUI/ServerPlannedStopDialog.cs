using Sh.ServerInteraction.Commands;
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    /// <summary>
    /// Tells of the server's planned stop (ServerPlannedStopCommand holds the times): the time left
    /// until the stop, and until battles close while they are open.
    /// </summary>
    public class ServerPlannedStopDialog : BaseDialog
    {
        [SerializeField] private Text _descriptionLabel;

        private void Update()
        {
            _descriptionLabel.text = ServerPlannedStopCommand.GetStopDescription();
        }
    }
}
