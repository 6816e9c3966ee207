using System;
using Sh.UnityUI.Screens.MainScreen;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    /// <summary>
    /// The chat panel, made from the shared prefab in Main.Instance.SpriteStorages: the chat the
    /// GUI manager shows and hides; its content is active only while it is shown.
    /// </summary>
    public class ChatPanel : MonoBehaviour, IChatLifeCycle
    {
        [SerializeField] private ChatPanelContent _content;
        [SerializeField] private Button _contextButton;
        [SerializeField] private Text _counter;

        private Action<IChatLifeCycle> _onDestroy;

        event Action<IChatLifeCycle> IChatLifeCycle.OnDestroy
        {
            add { _onDestroy += value; }
            remove { _onDestroy -= value; }
        }

        private void OnDestroy()
        {
            if (_onDestroy != null)
            {
                _onDestroy(this);
            }
        }

        public void Show()
        {
            _content.gameObject.SetActive(true);
        }

        public void Hide()
        {
            _content.gameObject.SetActive(false);
        }

        public bool IsShowNow()
        {
            return _content.gameObject.activeSelf;
        }

        /// <summary>
        /// A new button made from the panel's own (a template) for the main screen's button panel.
        /// </summary>
        public ContextButton CreateContextButton()
        {
            return new ContextButton(Instantiate(_contextButton));
        }

        /// <summary>
        /// The count of unread messages; none shows nothing.
        /// </summary>
        public void SetCounter(int value)
        {
            _counter.text = value > 0 ? value.ToString() : string.Empty;
        }
    }
}
