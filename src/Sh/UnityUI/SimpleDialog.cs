/*
 * One dialog serves both forms. InitOkDialog or InitYesNoDialog sets the texts and which buttons
 * show, and a click hides the dialog and then calls OnOk or OnYesNo if set. The close and
 * reload-game buttons are shown only on request.
 */
using System;
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    /// <summary>
    /// A message with an OK button, or a question with Yes and No buttons.
    /// </summary>
    public class SimpleDialog : BaseDialog
    {
        [SerializeField] private Text _caption;
        [SerializeField] private Text _message;
        [SerializeField] private Button _okButton;
        [SerializeField] private Text _okText;
        [SerializeField] private Button _yesButton;
        [SerializeField] private Text _yesText;
        [SerializeField] private Button _noButton;
        [SerializeField] private Text _noText;
        [SerializeField] private Button _resetGameButton;
        [SerializeField] private Button _closeButton;

        /// <summary>
        /// May stay null; the OK click then only hides the dialog.
        /// </summary>
        public Action OnOk;

        /// <summary>
        /// Receives true for Yes and false for No, and may stay null.
        /// </summary>
        public Action<bool> OnYesNo;

        protected void Awake()
        {
            // Listeners are added once per instance here, so the Init methods only change texts
            // and visibility.
            _okButton.onClick.AddListener(OnOkClick);
            _yesButton.onClick.AddListener(() => OnAnswer(true));
            _noButton.onClick.AddListener(() => OnAnswer(false));
            _resetGameButton.onClick.AddListener(OnResetGameClick);
            // The reset button starts hidden and appears only after ShowResetGame.
            _resetGameButton.gameObject.SetActive(false);
            // Closing hides the dialog without calling OnOk or OnYesNo.
            _closeButton.onClick.AddListener(() => Hide());
        }

        public void InitOkDialog(string caption, string message, string okText)
        {
            SetTexts(caption, message);
            _okText.text = okText;
            SetButtons(true);
        }

        public void InitYesNoDialog(string caption, string message, string yesText, string noText)
        {
            SetTexts(caption, message);
            _yesText.text = yesText;
            _noText.text = noText;
            SetButtons(false);
        }

        public void ShowResetGame()
        {
            _resetGameButton.gameObject.SetActive(true);
        }

        public void EnableCloseButton(bool enable)
        {
            // Must be called after an Init method, since SetButtons hides the close button.
            _closeButton.gameObject.SetActive(enable);
        }

        private void SetTexts(string caption, string message)
        {
            _caption.text = caption;
            _message.text = message;
        }

        private void SetButtons(bool ok)
        {
            _okButton.gameObject.SetActive(ok);
            _yesButton.gameObject.SetActive(!ok);
            _noButton.gameObject.SetActive(!ok);
            _closeButton.gameObject.SetActive(false);
        }

        private void OnOkClick()
        {
            // Hiding comes first, so the callback runs with this dialog already hidden.
            Hide();
            if (OnOk != null)
            {
                OnOk();
            }
        }

        private void OnAnswer(bool yes)
        {
            Hide();
            if (OnYesNo != null)
            {
                OnYesNo(yes);
            }
        }

        private void OnResetGameClick()
        {
            Hide();
            // Neither OnOk nor OnYesNo runs; the scene is reloaded with the FromError reason.
            Main.Instance.SceneController.Reload(SceneController.ReloadReason.FromError);
        }
    }
}
