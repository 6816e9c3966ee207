/*
 * Dialog that mirrors the clan chat message filter in three toggles. Start copies the filter's
 * tourney, clan war and new clan war message flags into the toggles, and each toggle callback
 * writes its change straight back to the filter. The filter is fetched from the session on every
 * access instead of being cached.
 */
using Sh.Chat;
using Sh.UnityUI.Dialogs;
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    public class ClanChatSettingsDialog : BaseDialog
    {
        [SerializeField] private Toggle _tourneysToggle;
        [SerializeField] private Toggle _clanWarToggle;
        [SerializeField] private Toggle _clanWarNewMessagesToggle;
        [SerializeField] private RectTransform _tooltipTransform;

        private static IClanChatMessageFilter Filter => Main.Instance.Session.Chat.GetClanFilter();

        protected void Start()
        {
            _tourneysToggle.isOn = Filter.IsTourneyMessagesEnabled();
            _clanWarToggle.isOn = Filter.IsClanWarMessagesEnabled();
            _clanWarNewMessagesToggle.isOn = Filter.IsClanWarNewMessagesEnabled();
        }

        /// <summary>
        /// Shows the description tooltip at the tooltip transform's position, with a gray
        /// background and the arrow pointing up.
        /// </summary>
        public void OnInfoClicked()
        {
            var tooltip = Main.Instance.GuiManager.ShowTooltip<SimpleTooltip>(this, _tooltipTransform.position);
            var text = Localization.Get("LID.Chat.Settings.Description");
            tooltip.Init(text, SimpleTooltip.ArrowPointing.Up, SimpleTooltip.Background.Gray);
        }

        public void OnTourneyNotifications(bool isOn)
        {
            Filter.SetTourneyMessagesEnabled(isOn);
        }

        public void OnClanWarNotifications(bool isOn)
        {
            Filter.SetClanWarMessagesEnabled(isOn);
        }

        public void OnClanWarNewMessages(bool isOn)
        {
            Filter.SetClanWarNewMessagesEnabled(isOn);
        }
    }
}
