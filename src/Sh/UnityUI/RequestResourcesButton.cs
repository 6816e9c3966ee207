/*
 * Request resources button for clan chat that polls clan state every frame. Update derives a state
 * from clan membership, the donation request cooldown and the clan lock. SetState applies the
 * visuals only when that state changes, while the cooldown countdown text is written every frame
 * outside SetState. A click either reports the cooldown or hides the keyboard and opens the
 * request dialog.
 */
using System;
using Sh.UnityUI.GuiSystem;
using Scripts.UnityUI.Dialogs.Clans;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    public class RequestResourcesButton : MonoBehaviour
    {
        private enum State
        {
            /// <summary>
            /// Default value of _lastState, so the first state that Update computes always differs
            /// from it and is applied.
            /// </summary>
            Unknown,
            Disabled,
            OnCooldown,
            Ready,
            ReadyLocked,
        }

        [SerializeField] private Image _background;
        [SerializeField] private GameObject _timerIcon;
        [SerializeField] private Text _text;
        [SerializeField] private GameObject _fullObject;
        private State _lastState;
        private Action<bool> _hideKeyboardAction;

        public void SetVisible(bool value)
        {
            _fullObject.SetActive(value);
        }

        protected void Update()
        {
            var clanManager = Main.Instance.Session.ClanManager;
            if (!clanManager.IsPlayerInClan())
            {
                SetState(State.Disabled);
            }
            else
            {
                var donateSystem = clanManager.GetDonateSystem();
                if (donateSystem.RequestIsOnCooldown())
                {
                    SetState(State.OnCooldown);
                    // The text is refreshed every frame while on cooldown, because SetState
                    // returns early when the state is unchanged.
                    _text.text = DateUtils.FormatSeconds(donateSystem.GetRequestLeftCooldownTime());
                }
                else
                {
                    SetState(clanManager.IsLocked() ? State.ReadyLocked : State.Ready);
                }
            }
        }

        private void SetState(State newState)
        {
            if (_lastState == newState)
            {
                return;
            }

            _lastState = newState;
            switch (newState)
            {
                case State.Disabled:
                    SetVisible(false);
                    break;
                case State.OnCooldown:
                    SetVisible(true);
                    _timerIcon.SetActive(true);
                    _background.material = Main.Instance.MaterialsCollection.DesaturateMaterial;
                    break;
                case State.Ready:
                    SetVisible(true);
                    _timerIcon.SetActive(false);
                    _text.text = Localization.Get("LID.Chat.RequestResources");
                    _background.material = Main.Instance.MaterialsCollection.DefaultUIMaterial;
                    break;
                // Same as Ready except for the desaturated background, used while the clan manager
                // reports it is locked.
                case State.ReadyLocked:
                    SetVisible(true);
                    _timerIcon.SetActive(false);
                    _text.text = Localization.Get("LID.Chat.RequestResources");
                    _background.material = Main.Instance.MaterialsCollection.DesaturateMaterial;
                    break;
            }
        }

        /// <summary>
        /// Only OnCooldown is treated specially; every other state, ReadyLocked included, hides the
        /// keyboard and opens the dialog. Init must supply the keyboard action before such a click,
        /// because the action is invoked without a null check.
        /// </summary>
        public void OnClick()
        {
            if (_lastState == State.OnCooldown)
            {
                Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.Clan.RequestResources.OnCooldown"));
            }
            else
            {
                _hideKeyboardAction(false);
                Main.Instance.GuiManager.ShowDialog<RequestResourcesDonateDialog>().Init();
            }
        }

        public void Init(Action<bool> hideKeyboardAction)
        {
            _hideKeyboardAction = hideKeyboardAction;
        }
    }
}
