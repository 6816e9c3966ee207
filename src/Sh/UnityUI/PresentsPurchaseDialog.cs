/*
 * A view: setters push text, visibility and present lists into its UI, and user edits flow back
 * out through three events. Two tabs switch between a resources panel, which also holds the
 * visibility toggle, and a real-purchase panel with its own description. Start opens the resources
 * side. One select handler is shared by both carousels, so picking a present in either one reports
 * through the same callback.
 */
using System;
using System.Collections.Generic;
using Sh.UnityUI.Dialogs.Components;
using Sh.UnityUI.GuiSystem;
using Welrevel.UnityUI;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    public class PresentsPurchaseDialog : BaseDialog
    {
        [SerializeField]
        Text _titleLabel;

        [SerializeField]
        Text _recipientNameLabel;

        [SerializeField]
        Text _currentPresentNameLabel;

        [SerializeField]
        GameObject _visibilityStateGraphicsHolder;

        [SerializeField]
        Text _changeVisibilityDescriptionLabel;

        [SerializeField]
        Toggle _changeVisibilityStateToggle;

        [SerializeField]
        GameObject _changeVisibilityPanel;

        [SerializeField]
        Text _realPurchaseDescriptionLabel;

        [SerializeField]
        InputField _descriptionInputField;

        [SerializeField]
        Text _descriptionPlaceHolderLabel;

        [SerializeField]
        GameObject _lifeTimePanel;

        [SerializeField]
        Text _lifeTimeDescriptionLabel;

        [SerializeField]
        Text _lifeTimeLabel;

        [SerializeField]
        GameObject _additionalPresentPanel;

        [SerializeField]
        Text _additionalPresentLabel;

        [SerializeField]
        Button _sendCurrentPresentButton;

        [SerializeField]
        Text _sendCurrentPresentButtonLabel;

        [SerializeField]
        PresentsPurchaseCarousel _resourcesPresentsCarousel;

        [SerializeField]
        PresentsWithRewardPurchaseCarousel _realPurchasePresentsCarousel;

        [SerializeField]
        GameObject _resourcesPanel;

        [SerializeField]
        GameObject _realPurchasePanel;

        [SerializeField]
        PresentsPurchaseTabs _tabs;

        /// <summary>
        /// Raised with the toggle's new state after the visibility graphics have been switched.
        /// </summary>
        public event Action<bool> OnVisibilityStateChanged;

        /// <summary>
        /// Raised when editing of the description field ends, not on each keystroke.
        /// </summary>
        public event Action<string> OnDescriptionChanged;

        /// <summary>
        /// Raised from Unity's OnDestroy, so subscribers learn when the dialog object goes away.
        /// </summary>
        public event Action OnDestroyed;

        protected void Awake()
        {
            // Attached in Awake, which Unity runs before Start, so edits made after the dialog is
            // created already raise the events.
            _descriptionInputField.onEndEdit.AddListener(OnDescriptionEndEditHandler);
            _changeVisibilityStateToggle.onValueChanged.AddListener(OnVisibilityStateChangedHandler);
        }

        protected void Start()
        {
            // Opens on the resources side: the resources and visibility panels are on, and the
            // real-purchase panel and its description are off.
            ChangeState(true);
        }

        protected void OnDestroy()
        {
            // The null check skips the call when nobody has subscribed; invoking a null event
            // would throw NullReferenceException.
            if (OnDestroyed != null) { OnDestroyed(); }
        }

        public void SetTitle(string text)
        {
            _titleLabel.text = text;
        }

        public void SetDescriptionPlaceholder(string text)
        {
            _descriptionPlaceHolderLabel.text = text;
        }

        public void SetLifeTimePanelVisible(bool visible)
        {
            _lifeTimePanel.SetActive(visible);
        }

        public void SetLifeTimeDescription(string text)
        {
            _lifeTimeDescriptionLabel.text = text;
        }

        public void SetLifeTime(int seconds)
        {
            _lifeTimeLabel.text = DateUtils.FormatSeconds(seconds, 2);
        }

        public void SetAdditionalPresentPanelVisible(bool visible)
        {
            _additionalPresentPanel.SetActive(visible);
        }

        public void SetAdditionalPresentText(string text)
        {
            _additionalPresentLabel.text = text;
        }

        /// <summary>
        /// Sets the label and attaches the handler in one step. SetSendPresentText later changes
        /// only the label and leaves the listener untouched.
        /// </summary>
        public void SetSendPresentHandler(string text, Action clickHandler)
        {
            _sendCurrentPresentButtonLabel.text = text;
            _sendCurrentPresentButton.onClick.AddListener(() => { clickHandler(); });
        }

        public void SetSendPresentText(string text)
        {
            _sendCurrentPresentButtonLabel.text = text;
        }

        public void SetRecipientName(string text)
        {
            _recipientNameLabel.text = text;
        }

        public void SetCurrentPresentName(string text)
        {
            _currentPresentNameLabel.text = text;
        }

        public void SetChangeVisibilityDescription(string text)
        {
            _changeVisibilityDescriptionLabel.text = text;
        }

        public void SetRealPurchaseDesription(string text)
        {
            _realPurchaseDescriptionLabel.text = text;
        }

        public void SetSelectElementHandler(Action<IPresentData> onSelect)
        {
            _resourcesPresentsCarousel.SetSelectElementHandler(onSelect);
            _realPurchasePresentsCarousel.SetSelectElementHandler(onSelect);
        }

        public void SetPresentsForResources(IList<IPresentData> presents)
        {
            _resourcesPresentsCarousel.RefreshWithNewData(presents, CarouselRefreshStrategy.RememberRectIndex);
        }

        public void SetPresentsForRealPurchase(IList<IPresentData> presents)
        {
            _realPurchasePresentsCarousel.RefreshWithNewData(presents, CarouselRefreshStrategy.RememberRectIndex);
        }

        public void SetTabsVisible(bool visible)
        {
            _tabs.SetVisible(visible);
        }

        /// <summary>
        /// Appends ChangeState(true) to the caller's delegate, so the caller's handler runs first
        /// and the panels switch after it. With a null handler, += yields just the panel switch.
        /// The tabs invoke it only when their toggle turns on.
        /// </summary>
        public void SetResourcesTabClickHandler(Action clickHandler)
        {
            clickHandler += () => ChangeState(true);
            _tabs.SetResourcesClickHandler(clickHandler);
        }

        /// <summary>
        /// Works like the resources tab, with ChangeState(false) showing the real-purchase side.
        /// </summary>
        public void SetRealPurchaseTabClickHandler(Action clickHandler)
        {
            clickHandler += () => ChangeState(false);
            _tabs.SetRealPurchaseClickHandler(clickHandler);
        }

        private void OnDescriptionEndEditHandler(string text)
        {
            if (OnDescriptionChanged != null) { OnDescriptionChanged(text); }
        }

        private void OnVisibilityStateChangedHandler(bool state)
        {
            // The graphics follow the toggle before subscribers hear of the change.
            _visibilityStateGraphicsHolder.SetActive(state);

            if (OnVisibilityStateChanged != null) { OnVisibilityStateChanged(state); }
        }

        /// <summary>
        /// The two sides exclude each other. true shows the resources and visibility panels and
        /// hides the real-purchase panel and its description; false does the reverse.
        /// </summary>
        private void ChangeState(bool resources)
        {
            _resourcesPanel.SetActive(resources);
            _realPurchasePanel.SetActive(!resources);
            _changeVisibilityPanel.SetActive(resources);
            _realPurchaseDescriptionLabel.gameObject.SetActive(!resources);
        }
    }
}
