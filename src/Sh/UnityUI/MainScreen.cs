using System;
using System.Collections.Generic;
using System.Linq;
using Sh.UnityUI.GuiSystem;
using Sh.UnityUI.Screens.MainScreen;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    /// <summary>
    /// The home-base screen. Its buttons are enabled by the location's states with the actions
    /// they run; a disabled button is hidden, and ClearContextButtons drops the hidden ones from
    /// the button panel.
    /// </summary>
    public class MainScreen : BaseScreen
    {
        [SerializeField]
        private Button _buttonTemplate;

        [SerializeField]
        private RectTransform _buttonsPanel;

        [SerializeField]
        private GameObject _unitOnLocationInfo;

        [SerializeField]
        private Text _resourcesLabel;

        private readonly Dictionary<ButtonType, Button> _buttons = new Dictionary<ButtonType, Button>();
        private Sh.Location.LocationResources _shownResources;

        /// <summary>
        /// The screen holds the chat, which the GUI manager shows and hides.
        /// </summary>
        private void Awake()
        {
            Main.Instance.GuiManager.SetChat(Instantiate(Main.Instance.SpriteStorages.ChatPanelPrefab));
            Main.Instance.GuiManager.AddChatTo(transform);
        }

        /// <summary>
        /// While shown, the screen follows the resources of the location loaded now.
        /// </summary>
        private void OnEnable()
        {
            if (Game.Instance == null || Game.Instance.Location == null)
            {
                return;
            }
            _shownResources = Game.Instance.Location.OurResources;
            _shownResources.OnResourceChanged += OnResourceChanged;
            ForceUpdateResources();
        }

        private void OnDisable()
        {
            if (_shownResources != null)
            {
                _shownResources.OnResourceChanged -= OnResourceChanged;
                _shownResources = null;
            }
        }

        private void OnResourceChanged(Sh.Settings.ResourceType type)
        {
            ForceUpdateResources();
        }

        /// <summary>
        /// Shows the button of this type, made from the template on first use, and makes its
        /// click play the click sound and run the actions in order; actions of an earlier enabling are dropped.
        /// </summary>
        public void EnableButton(ButtonType type, List<Action> actions)
        {
            Button button;
            if (!_buttons.TryGetValue(type, out button) || button == null)
            {
                // The chat hands on its own context button for the chat's place in the panel.
                button = type == ButtonType.Chat ? Main.Instance.GuiManager.CreateChatContextButton().button : Instantiate(_buttonTemplate, _buttonsPanel, false);
                button.transform.SetParent(_buttonsPanel, false);
                button.name = type.ToString();
                _buttons[type] = button;
            }
            button.onClick.RemoveAllListeners();
            button.onClick.AddListener(() => Main.Instance.Audio.PlaySound(Sh.Audio.SoundIds.Click));
            foreach (Action action in actions)
            {
                button.onClick.AddListener(action.Invoke);
            }
            if (type == ButtonType.Chat)
            {
                // The chat's own action: the button shows the chat, or hides it when shown.
                button.onClick.AddListener(ToggleChat);
            }
            button.gameObject.SetActive(true);
        }

        private static void ToggleChat()
        {
            if (Main.Instance.GuiManager.IsChatShowNow())
            {
                Main.Instance.GuiManager.HideChat();
            }
            else
            {
                Main.Instance.GuiManager.ShowChat();
            }
        }

        public void DisableButton(ButtonType type)
        {
            Button button;
            if (_buttons.TryGetValue(type, out button) && button != null)
            {
                button.onClick.RemoveAllListeners();
                button.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Destroys the hidden buttons, so the panel holds only the enabled ones.
        /// </summary>
        public void ClearContextButtons()
        {
            foreach (ButtonType type in _buttons.Keys.ToList())
            {
                Button button = _buttons[type];
                if (button == null || !button.gameObject.activeSelf)
                {
                    if (button != null)
                    {
                        Destroy(button.gameObject);
                    }
                    _buttons.Remove(type);
                }
            }
        }

        /// <summary>
        /// The enabled button of this type, or null when it is not shown.
        /// </summary>
        public ContextButton? GetContextButton(ButtonType type)
        {
            Button button;
            if (_buttons.TryGetValue(type, out button) && button != null && button.gameObject.activeSelf)
            {
                return new ContextButton(button);
            }
            return null;
        }

        /// <summary>
        /// Rewrites the resource counters from the player's current resources on the location.
        /// </summary>
        public void ForceUpdateResources()
        {
            if (Game.Instance.Location == null) return;
            _resourcesLabel.text = string.Join("  ",
                Game.Instance.Location.OurResources.Current.Select(value => value.Key + " " + value.Value));
        }

        public void SetUnitOnLocationInfoVisible(bool visible)
        {
            _unitOnLocationInfo.SetActive(visible);
        }

        /// <summary>
        /// Rebuilds the main buttons through the location's current state when it is one of the
        /// main states; other states keep the buttons as they are.
        /// </summary>
        public void TryRefreshMainButtons()
        {
            var state = Game.Instance.Location.GetState() as Sh.LocationState.MainStateBase;
            if (state != null)
            {
                state.RefreshMainButtons();
            }
        }
    }
}
