using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    /// <summary>
    /// Content of the chat panel: its input field also edits the clan's message of the day.
    /// </summary>
    public class ChatPanelContent : MonoBehaviour
    {
        [SerializeField] private InputField _input;
        [SerializeField] private MessageOfTheDayViewController _messageOfTheDay;

        private void Start()
        {
            _messageOfTheDay.Init(this);
        }

        /// <summary>
        /// The typed text is previewed as the message of the day and sent when editing ends.
        /// </summary>
        public void OpenKeyboardForMessageOfTheDay(string message)
        {
            _input.onValueChanged.RemoveAllListeners();
            _input.onEndEdit.RemoveAllListeners();
            _input.text = message;
            _input.onValueChanged.AddListener(_messageOfTheDay.SetTempMessage);
            _input.onEndEdit.AddListener(OnMessageOfTheDayEdited);
            _input.ActivateInputField();
        }

        private void OnMessageOfTheDayEdited(string message)
        {
            _input.onValueChanged.RemoveAllListeners();
            _input.onEndEdit.RemoveAllListeners();
            _input.text = string.Empty;
            _messageOfTheDay.TrySendMessage(message);
            _messageOfTheDay.RemoveTempMessage();
        }
    }
}
