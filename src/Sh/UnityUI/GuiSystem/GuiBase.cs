using System;
using UnityEngine;

namespace Sh.UnityUI.GuiSystem
{
    /// <summary>
    /// Root of every screen, dialog and tooltip. The managers show it under their root, ask it
    /// through the virtual queries how to treat it, and drop it when it raises OnHidden.
    /// </summary>
    public class GuiBase : MonoBehaviour
    {
        /// <summary>
        /// Raised once the element is hidden, with the element itself.
        /// </summary>
        public event Action<GuiBase> OnHidden;

        private bool _isHidden;

        public bool IsShown { get; private set; }

        /// <summary>
        /// While set, the back button does nothing for this element.
        /// </summary>
        public bool IsHandleBackForbidden { get; set; }

        public virtual void Show()
        {
            IsShown = true;
            _isHidden = false;
            gameObject.SetActive(true);
        }

        /// <summary>
        /// Hides the element and destroys it unless it is cached. Without animations here,
        /// immediate and animated hiding end the same way.
        /// </summary>
        public virtual void Hide(bool immediate = false)
        {
            if (_isHidden)
            {
                return;
            }
            _isHidden = true;
            IsShown = false;
            gameObject.SetActive(false);
            if (OnHidden != null)
            {
                OnHidden(this);
            }
            if (!ShouldBeCached())
            {
                Destroy(gameObject);
            }
        }

        public virtual void HandleBack()
        {
            if (IsHandleBackForbidden)
            {
                return;
            }
            Hide(false);
        }

        public virtual bool IsModal()
        {
            return false;
        }

        public virtual bool ShouldBeCached()
        {
            return false;
        }

        public virtual bool ShouldCloseChat()
        {
            return false;
        }

        public virtual bool ShouldHaveHorizontalScreenSafeFields()
        {
            return true;
        }

        public virtual bool ShouldHaveVerticalScreenSafeFields()
        {
            return true;
        }

        /// <summary>
        /// Maps a position given for a tooltip of this element to screen space.
        /// </summary>
        protected void HideTooltip()
        {
            Main.Instance.GuiManager.HideTooltips(this);
        }

        public virtual Vector3 CorrectTooltipPosition(Vector3 position)
        {
            return position;
        }

        public virtual Camera GetCameraForBlurredBackground()
        {
            return Camera.main;
        }
    }
}
