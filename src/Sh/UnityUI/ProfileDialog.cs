/*
 * Shows the recipient's name from the presents data Init gets, and a send-present button, hidden
 * on the player's own profile, that opens the presents purchase dialog with that data.
 */
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    /// <summary>
    /// A character's profile: its name, and the presents to send to another player.
    /// </summary>
    public class ProfileDialog : BaseDialog
    {
        [SerializeField] private Text _nameLabel;
        [SerializeField] private Button _sendPresentButton;

        private IProfilePresentsData _presentsData;

        public void Init(IProfilePresentsData presentsData)
        {
            _presentsData = presentsData;
            _nameLabel.text = presentsData.GetRecipient().Character.Name;
            _sendPresentButton.gameObject.SetActive(!presentsData.IsOurProfile());
        }

        public void OnSendPresentClick()
        {
            // Init must run first, since the data it stores is what gets passed on here.
            PresentsPurchasePresenter.ShowDialog(_presentsData);
        }
    }
}
