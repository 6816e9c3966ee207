/*
 * Draws the two present tabs as toggles and tells the dialog when one is chosen. Each setter
 * replaces its toggle's runtime listeners with one listener. That listener runs the handler when
 * the toggle turns on, recolours the frame and background for its side, and swaps the tab's sprite
 * and draw order.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    public class PresentsPurchaseTabs : MonoBehaviour
    {
        [SerializeField]
        private Image _resourcesPresentsTab;

        [SerializeField]
        private Toggle _resourcesToggle;

        [SerializeField]
        private Image _realPurchasePresentsTab;

        [SerializeField]
        private Toggle _realPurchaseToggle;

        [SerializeField]
        private Sprite _activeTabSprite;

        [SerializeField]
        private Sprite _inactiveTabSprite;

        [SerializeField]
        private MaskableGraphic _frame;

        [SerializeField]
        private MaskableGraphic _background;

        [SerializeField]
        private Color _resourcesFrameColor;

        [SerializeField]
        private Color _realPurchaseFrameColor;

        [SerializeField]
        private Color _resourcesBackgroundColor;

        [SerializeField]
        private Color _realPurchaseBackgroundColor;

        public void SetResourcesClickHandler(Action clickHandler)
        {
            // Removing first means a repeat call replaces the earlier handler instead of adding a
            // second one. RemoveAllListeners leaves listeners set in the Inspector in place.
            _resourcesToggle.onValueChanged.RemoveAllListeners();

            _resourcesToggle.onValueChanged.AddListener((active) =>
            {
                if (active && clickHandler != null) { clickHandler(); }

                // Frame colours and the tab sprite update on every change, on or off; the handler
                // runs only when the toggle turns on.
                ChangeFrameState(true);
                ChangeTabState(_resourcesPresentsTab, active);
            });
        }

        public void SetRealPurchaseClickHandler(Action clickHandler)
        {
            _realPurchaseToggle.onValueChanged.RemoveAllListeners();

            _realPurchaseToggle.onValueChanged.AddListener((active) =>
            {
                if (active && clickHandler != null) { clickHandler(); }

                ChangeFrameState(false);
                ChangeTabState(_realPurchasePresentsTab, active);
            });
        }

        public void SetVisible(bool visible)
        {
            // Shows or hides only the tab images' objects; panels and handlers are left as they
            // are.
            _resourcesPresentsTab.gameObject.SetActive(visible);
            _realPurchasePresentsTab.gameObject.SetActive(visible);
        }

        void ChangeTabState(Image image, bool active)
        {
            if (active)
            {
                image.sprite = _activeTabSprite;
                // The last sibling draws over the other tab, so the active tab sits in front. The
                // inactive tab moves to first and is drawn behind.
                image.transform.SetAsLastSibling();
            }
            else
            {
                image.sprite = _inactiveTabSprite;
                image.transform.SetAsFirstSibling();
            }
        }

        void ChangeFrameState(bool resources)
        {
            _frame.color = resources ? _resourcesFrameColor : _realPurchaseFrameColor;
            _background.color = resources ? _resourcesBackgroundColor : _realPurchaseBackgroundColor;
        }
    }
}
