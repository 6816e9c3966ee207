using System;

namespace Sh.UnityUI.GuiSystem
{
    public interface IDialogsManager
    {
        T ShowDialog<T>() where T : BaseDialog;

        /// <summary>
        /// Runs the action on the topmost shown dialog of type T; false when there is none.
        /// </summary>
        bool TryPerformActionOnActiveDialog<T>(Action<T> action) where T : BaseDialog;

        void CloseActiveDialogs();
    }
}
