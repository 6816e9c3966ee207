using System;
using System.Collections.Generic;

namespace Sh.UnityUI.GuiSystem
{
    /// <summary>
    /// Opens queued dialogs one at a time, each when the dialogs manager has no dialog shown.
    /// </summary>
    public class DialogsQueue : IDialogsQueue
    {
        private class QueuedDialog
        {
            public Type Type;
            public Action<BaseDialog> OnShow;
        }

        private readonly Func<Type, BaseDialog> _showDialog;
        private readonly Func<bool> _hasShownDialogs;
        private readonly LinkedList<QueuedDialog> _queue = new LinkedList<QueuedDialog>();

        public DialogsQueue(Func<Type, BaseDialog> showDialog, Func<bool> hasShownDialogs)
        {
            _showDialog = showDialog;
            _hasShownDialogs = hasShownDialogs;
        }

        public int Count
        {
            get { return _queue.Count; }
        }

        public bool HasQueuedDialog<T>() where T : BaseDialog
        {
            foreach (QueuedDialog queued in _queue)
            {
                if (queued.Type == typeof(T))
                {
                    return true;
                }
            }
            return false;
        }

        public void ShowQueuedDialog<T>(Action<BaseDialog> onShow) where T : BaseDialog
        {
            _queue.AddLast(new QueuedDialog { Type = typeof(T), OnShow = onShow });
            TryShowNext();
        }

        /// <summary>
        /// Opens the next queued dialog if none is shown now. The dialogs manager calls it each
        /// time a dialog closes.
        /// </summary>
        public void TryShowNext()
        {
            if (_queue.Count == 0 || _hasShownDialogs())
            {
                return;
            }
            QueuedDialog next = _queue.First.Value;
            _queue.RemoveFirst();
            BaseDialog dialog = _showDialog(next.Type);
            if (next.OnShow != null)
            {
                next.OnShow(dialog);
            }
        }

        public void Clear()
        {
            _queue.Clear();
        }
    }
}
