using System.Collections.ObjectModel;
using Sh.Chat;
using Sh.Clans;
using Sh.UI;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    /// <summary>
    /// Content of the chat panel: the clan's message of the day and messages; its input field also
    /// edits the message of the day.
    /// </summary>
    public class ChatPanelContent : MonoBehaviour
    {
        [SerializeField] private InputField _input;
        [SerializeField] private MessageOfTheDayViewController _messageOfTheDay;
        [SerializeField] private ClanEventChatMessageView _messagePrefab;
        [SerializeField] private Transform _messagesParent;

        /// <summary>
        /// Each time the chat opens it shows the clan's message of the day and feed, and asks the
        /// server for them again.
        /// </summary>
        private void OnEnable()
        {
            IClanManager clanManager = Main.Instance.Session.ClanManager;
            _messageOfTheDay.Init(this);
            clanManager.Events.NewEvents += OnNewEvents;
            ShowMessages();
            if (clanManager.IsPlayerInClan())
            {
                clanManager.RequestClanInfo(clanManager.GetPlayerClan().Id);
            }
        }

        private void OnDisable()
        {
            Main.Instance.Session.ClanManager.Events.NewEvents -= OnNewEvents;
        }

        private void OnNewEvents(ReadOnlyCollection<IClanEvent> events)
        {
            ShowMessages();
        }

        private void ShowMessages()
        {
            _messagesParent.DestroyChildren();
            foreach (IClanEvent clanEvent in Main.Instance.Session.ClanManager.Events.GetAllEvents())
            {
                ClanChatEventMessage message = clanEvent.CreateClanChatMessage() as ClanChatEventMessage;
                if (message == null)
                {
                    continue;
                }
                ClanEventChatMessageView view = Instantiate(_messagePrefab);
                view.Init(message);
                view.transform.SetParent(_messagesParent, false);
            }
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
