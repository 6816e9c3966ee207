using UnityEngine;

namespace Sh.UnityUI.GuiSystem
{
    /// <summary>
    /// Dialog shown by the dialogs manager over the current screen, above a shadow background.
    /// </summary>
    public class BaseDialog : GuiBase
    {
        /// <summary>
        /// A click outside a dialog that allows it hides the dialog.
        /// </summary>
        public virtual bool ShouldBeClosedByClickOutside()
        {
            return !IsModal();
        }

        /// <summary>
        /// When true, the dialogs below this one are hidden while it is shown.
        /// </summary>
        public virtual bool ShouldHidePreviousGui()
        {
            return false;
        }

        public virtual DialogBackgroundType GetShadowBackgroundType()
        {
            return DialogBackgroundType.Default;
        }

        public virtual bool ShouldHideBlurredBackgroundImmediately()
        {
            return false;
        }

        public override bool ShouldCloseChat()
        {
            return true;
        }
    }
}
