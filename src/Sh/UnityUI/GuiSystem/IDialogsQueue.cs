using System;

namespace Sh.UnityUI.GuiSystem
{
    /// <summary>
    /// Dialogs that wait until no other dialog is shown, then open one at a time in order.
    /// </summary>
    public interface IDialogsQueue
    {
        bool HasQueuedDialog<T>() where T : BaseDialog;

        /// <summary>
        /// Queues a dialog of type T; onShow gets the dialog right after it opens.
        /// </summary>
        void ShowQueuedDialog<T>(Action<BaseDialog> onShow) where T : BaseDialog;
    }
}
