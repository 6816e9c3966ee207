/*
 * Lists the session's news messages as buttons and shows one at a time. Start builds a row per
 * message and selects the first, unless Select was already called. Select redraws the views for
 * the chosen message and marks it read. Collect claims the rewards and redraws through Select
 * again.
 */
using System.Linq;
using Sh.News;
using Sh.Rewards;
using Sh.UI;
using Sh.UnityUI.Dialogs.News.CustomNews;
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    /// <summary>
    /// The session's news: a row for each message; the selected one is shown by its own content
    /// (a client-built message) or by its header, text and rewards, and a collect shows while its
    /// rewards wait.
    /// </summary>
    public class NewsDialog : BaseDialog
    {
        [SerializeField] private RectTransform _messagesContainer;
        [SerializeField] private Button _messageTemplate;
        [SerializeField] private CustomNewsMessageContainer _customMessageContainer;
        [SerializeField] private GameObject _messagePanel;
        [SerializeField] private Text _headerLabel;
        [SerializeField] private Text _textLabel;
        [SerializeField] private Text _rewardsLabel;
        [SerializeField] private Button _collectButton;

        private INewsMessage _selected;

        private void Start()
        {
            _messagesContainer.DestroyChildren();
            foreach (INewsMessage message in Main.Instance.Session.NewsAggregator.Messages)
            {
                // Copied per iteration so each row's click handler selects its own message.
                INewsMessage shown = message;
                // Passing false places the row relative to the container instead of keeping the
                // template's world position.
                Button row = Instantiate(_messageTemplate, _messagesContainer, false);
                row.GetComponentInChildren<Text>().text = message.LocalizedHeader;
                row.onClick.AddListener(() => Select(shown));
            }
            if (_selected == null)
            {
                // With no messages, FirstOrDefault yields null, and Select(null) leaves both views
                // and the collect button hidden.
                Select(Main.Instance.Session.NewsAggregator.Messages.FirstOrDefault());
            }
        }

        public void Select(INewsMessage message)
        {
            _selected = message;
            // Both views are hidden first so that only the one chosen below is visible.
            _customMessageContainer.Hide();
            _messagePanel.SetActive(false);
            _collectButton.gameObject.SetActive(message != null && message.Rewards.Count > 0 && !message.RewardWasClaimed);
            if (message == null)
            {
                return;
            }
            message.SetWasRead();
            if (message is CustomNewsMessage)
            {
                // Collect is handed over so the custom content can claim rewards through the same
                // path as the collect button.
                _customMessageContainer.Show(message, Collect);
                return;
            }
            _messagePanel.SetActive(true);
            _headerLabel.text = message.LocalizedHeader;
            _textLabel.text = message.LocalizedText;
            // Two rewards give their localized full names joined as "A, B"; no rewards give an
            // empty label.
            _rewardsLabel.text = string.Join(", ", message.Rewards.Select(RewardsHelper.GetLocalizedFullName));
        }

        public void OnCollectClicked()
        {
            Collect(_selected);
        }

        private void Collect(INewsMessage message)
        {
            message.CollectRewards();
            // Calling Select again redraws the views and recomputes whether the collect button
            // shows.
            Select(message);
        }
    }
}
