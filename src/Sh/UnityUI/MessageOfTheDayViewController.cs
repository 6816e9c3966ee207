/*
 * Manages the clan message of the day views inside the chat panel: a persistent view of the
 * current message and, while editing, a temporary preview. It listens for clan message changes
 * from Awake until OnDestroy, and Init must supply the chat panel before Edit is used.
 * _currentMessage always holds the latest text as a non-null string. _isHidden, set by Edit, keeps
 * the persistent view hidden until RemoveTempMessage ends editing, so updates that arrive
 * meanwhile are only recorded.
 */
using Sh.Clans;
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    public class MessageOfTheDayViewController : MonoBehaviour
    {
        [SerializeField] private RectTransform _messageOfTheDayContentContainer;
        [SerializeField] private RectTransform _messageOfTheDayButtonContainer;
        [SerializeField] private Button _messageOfTheDayButton;
        [SerializeField] private MessageOfTheDayView _messageOfTheDayPrefab;
        private string _currentMessage = string.Empty;
        private ChatPanelContent _chatPanelContent;
        private MessageOfTheDayView _tempMessageOfTheDay;
        private MessageOfTheDayView _messageOfTheDay;
        private IClanManager _clanManager;
        private bool _isHidden;

        private void Awake()
        {
            _clanManager = Main.Instance.Session.ClanManager;
            _clanManager.EventDispatcher.MessageOfTheDayChanged += OnMessageChanged;
        }

        private void OnDestroy()
        {
            if (_clanManager != null)
            {
                _clanManager.EventDispatcher.MessageOfTheDayChanged -= OnMessageChanged;
            }
        }

        /// <summary>
        /// Outside a clan both containers are hidden. Inside a clan, the edit button container is
        /// shown only if the player's role can set the message.
        /// </summary>
        public void Init(ChatPanelContent chatPanelContent)
        {
            _chatPanelContent = chatPanelContent;
            var clanManager = Main.Instance.Session.ClanManager;
            if (clanManager.IsPlayerInClan())
            {
                _messageOfTheDayContentContainer.gameObject.SetActive(true);
                _messageOfTheDayButtonContainer.gameObject.SetActive(clanManager.GetPlayerRole().CanSetMessageOfTheDay);
                UpdateMessage(clanManager.GetMessageOfTheDay());
            }
            else
            {
                _messageOfTheDayContentContainer.gameObject.SetActive(false);
                _messageOfTheDayButtonContainer.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Replaces any earlier preview with a fresh one showing the current message, and passes
        /// the same text to the chat panel's keyboard for editing.
        /// </summary>
        public void Edit()
        {
            if (_messageOfTheDay != null)
            {
                _isHidden = true;
                _messageOfTheDay.gameObject.SetActive(false);
            }

            if (_tempMessageOfTheDay != null)
            {
                Destroy(_tempMessageOfTheDay.gameObject);
            }

            _tempMessageOfTheDay = CreateView();
            _tempMessageOfTheDay.InitTemporary();
            _tempMessageOfTheDay.SetMessageText(_currentMessage);
            _chatPanelContent.OpenKeyboardForMessageOfTheDay(_currentMessage);
        }

        /// <summary>
        /// Sending null clears the message: UpdateMessage turns it into an empty string and
        /// destroys the persistent view.
        /// </summary>
        public void Delete()
        {
            TrySendMessage(null);
        }

        /// <summary>
        /// The views change only when the clan manager accepts the send. On success the persistent
        /// view, if there is one, is expanded again. Returns whether the send was accepted.
        /// </summary>
        public bool TrySendMessage(string message)
        {
            if (Main.Instance.Session.ClanManager.TrySendClanMessageOfTheDay(message))
            {
                UpdateMessage(message);
                if (_messageOfTheDay != null)
                {
                    _messageOfTheDay.ShowImmediate();
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// With no message yet, the button goes straight to editing. Otherwise it opens a tooltip
        /// placed half the button's size left and down from the button's position, plus 7 more
        /// units down, and passes this controller to it.
        /// </summary>
        public void OnButtonClicked()
        {
            if (string.IsNullOrEmpty(_currentMessage))
            {
                Edit();
            }
            else
            {
                var rect = (RectTransform) _messageOfTheDayButton.transform;
                var tooltip = Main.Instance.GuiManager.ShowTooltip<MessageOfTheDayTooltip>(
                    GetComponentInParent<GuiBase>()
                    , rect.position + new Vector3(-rect.rect.size.x / 2, -rect.rect.size.y / 2 - 7));
                tooltip.Init(this);
            }
        }

        /// <summary>
        /// An empty text destroys the persistent view. Otherwise the view is created on demand,
        /// taking its shown or collapsed state from the clan manager only at creation, and is then
        /// activated and given the text. While Edit has hidden it, only _currentMessage changes.
        /// </summary>
        private void UpdateMessage(string text)
        {
            _currentMessage = text ?? string.Empty;
            if (string.IsNullOrEmpty(_currentMessage))
            {
                if (_messageOfTheDay != null)
                {
                    Destroy(_messageOfTheDay.gameObject);
                }

                _messageOfTheDay = null;
            }
            else
            {
                if (_isHidden)
                {
                    return;
                }

                if (_messageOfTheDay == null)
                {
                    _messageOfTheDay = CreateView();
                    UpdateMessageOfTheDayVisibility();
                }

                _messageOfTheDay.gameObject.SetActive(true);
                _messageOfTheDay.SetMessageText(text);
            }
        }

        public void SetTempMessage(string text)
        {
            if (_tempMessageOfTheDay == null)
            {
                return;
            }

            _tempMessageOfTheDay.SetMessageText(text);
        }

        /// <summary>
        /// Ends editing: the preview is destroyed, the hidden flag is cleared, and the stored
        /// message is reapplied so the persistent view reflects anything received during editing.
        /// </summary>
        public void RemoveTempMessage()
        {
            if (_tempMessageOfTheDay == null)
            {
                return;
            }

            Destroy(_tempMessageOfTheDay.gameObject);
            _tempMessageOfTheDay = null;
            _isHidden = false;
            UpdateMessage(_currentMessage);
        }

        private void OnMessageChanged(string message)
        {
            UpdateMessage(message);
        }

        /// <summary>
        /// SetParent keeps the world position here, so scale, anchored position and offsets are
        /// reset afterwards to make the view fill the container at unit scale.
        /// </summary>
        private MessageOfTheDayView CreateView()
        {
            var messageOfTheDay = Instantiate(_messageOfTheDayPrefab);
            messageOfTheDay.transform.SetParent(_messageOfTheDayContentContainer);
            var rect = (RectTransform) messageOfTheDay.transform;
            rect.localScale = Vector3.one;
            rect.anchoredPosition = Vector3.zero;
            rect.offsetMin = rect.offsetMax = Vector2.zero;
            return messageOfTheDay;
        }

        /// <summary>
        /// Has no effect when no persistent view exists.
        /// </summary>
        public void UpdateMessageOfTheDayVisibility()
        {
            if (_messageOfTheDay == null)
            {
                return;
            }

            if (Main.Instance.Session.ClanManager.ShouldShowMessageOfTheDay())
            {
                _messageOfTheDay.ShowImmediate();
            }
            else
            {
                _messageOfTheDay.HideImmediate();
            }
        }
    }
}
