/*
 * Keeps a stack of pushed styles whose last entry is the current style, or Default when the stack
 * is empty. Every push and every successful pop raises OnStyleChanged with the new current style.
 */
using System;
using System.Collections.Generic;
using Sh.Utils.Log;

namespace Sh.UnityUI.GuiSystem
{
    public class StyleController : IStyleController
    {
        private readonly List<StyleType> _styles = new List<StyleType>();

        public event Action<StyleType> OnStyleChanged;

        public StyleType CurrentStyle
        {
            get { return _styles.Count > 0 ? _styles[_styles.Count - 1] : StyleType.Default; }
        }

        public void PushStyle(StyleType style)
        {
            _styles.Add(style);
            NotifyChanged();
        }

        /// <summary>
        /// Removes the last push of this style, even when another style was pushed after it.
        /// </summary>
        public void PopStyle(StyleType style)
        {
            // Example: push A, push B, pop A leaves [B], so the current style stays B while
            // listeners are still notified.
            int index = _styles.LastIndexOf(style);
            if (index < 0)
            {
                Logger.WarningFormat("StyleController.PopStyle: {0} was not pushed", style);
                return;
            }
            _styles.RemoveAt(index);
            NotifyChanged();
        }

        private void NotifyChanged()
        {
            if (OnStyleChanged != null)
            {
                OnStyleChanged(CurrentStyle);
            }
        }
    }
}
