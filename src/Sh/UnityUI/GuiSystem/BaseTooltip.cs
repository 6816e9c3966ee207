using UnityEngine;

namespace Sh.UnityUI.GuiSystem
{
    /// <summary>
    /// Tooltip placed at a position over the element that opened it; it never outlives that
    /// element.
    /// </summary>
    public class BaseTooltip : GuiBase
    {
        public enum HideBehavior
        {
            /// <summary>Hidden by the next click anywhere.</summary>
            Default,
            /// <summary>Stays until its owner is hidden, like a dialog.</summary>
            Dialog
        }

        public GuiBase Owner { get; private set; }

        public HideBehavior Behavior { get; private set; }

        /// <summary>
        /// Binds the tooltip to its owner and places it at the owner-corrected position.
        /// </summary>
        public void Attach(GuiBase owner, Vector3 position, HideBehavior behavior)
        {
            Owner = owner;
            Behavior = behavior;
            transform.position = owner != null ? owner.CorrectTooltipPosition(position) : position;
            if (owner != null)
            {
                owner.OnHidden += OnOwnerHidden;
            }
        }

        public override void Hide(bool immediate = false)
        {
            if (Owner != null)
            {
                Owner.OnHidden -= OnOwnerHidden;
            }
            base.Hide(immediate);
        }

        /// <summary>
        /// Mirrors the tooltip left to right, e.g. when it would leave the screen.
        /// </summary>
        protected void FlipHorizontal()
        {
            Vector3 scale = transform.localScale;
            scale.x = -scale.x;
            transform.localScale = scale;
        }

        private void OnOwnerHidden(GuiBase owner)
        {
            Hide(true);
        }
    }
}
