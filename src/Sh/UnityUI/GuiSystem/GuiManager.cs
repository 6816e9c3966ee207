/*
 * Builds and owns the whole GUI under its own transform, so Init must run before anything else is
 * used. Dialogs go on a stack in _dialogs with the topmost last: the first dialog shows the
 * blurred backdrop, and when the last one hides, the backdrop hides and the dialog queue may show
 * its next dialog. A dialog that hides its previous GUI deactivates the dialogs beneath it, and
 * they come back when it hides. Only one tooltip is shown at a time. Update turns mouse presses
 * and the back key into tooltip hiding and back handling, and CloseAndUnloadAll clears everything
 * in an order that keeps queued dialogs from appearing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Sh.UnityUI.Screens;
using Sh.UnityUI.Screens.MainScreen;
using Sh.Utils.Log;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Logger = Sh.Utils.Log.Logger;

namespace Sh.UnityUI.GuiSystem
{
    /// <summary>
    /// Owns the GUI under its own transform: the current screen, the stack of dialogs with their
    /// queue, tooltips, screen messages, the chat and the shared overlays. Every element is made
    /// by the createGui function given to Init (GuiFactory.CreateGui).
    /// </summary>
    public class GuiManager : MonoBehaviour, IGuiManager
    {
        /// <summary>
        /// Seconds a screen message stays before its object is destroyed.
        /// </summary>
        private const float MessageShowTime = 3f;

        /// <summary>
        /// Shown dialogs from oldest to topmost; an entry leaves only through OnDialogHidden.
        /// </summary>
        private readonly List<BaseDialog> _dialogs = new List<BaseDialog>();
        /// <summary>
        /// Shown tooltips; an entry leaves only through OnTooltipHidden.
        /// </summary>
        private readonly List<BaseTooltip> _tooltips = new List<BaseTooltip>();
        private Func<Type, GuiBase> _createGui;
        private ScreenManager _screenManager;
        private DialogsQueue _dialogsQueue;
        private TutorialGuiManager _tutorialGui;
        private BlurredBackgroundDisplay _blurredBackground;
        private DisconnectDisplay _disconnectDisplay;
        private StyleController _styles;
        private IChatLifeCycle _chat;

        public IDialogsQueue DialogsQueue { get { return _dialogsQueue; } }
        public ITutorialGuiManager TutorialGui { get { return _tutorialGui; } }
        public IBlurredBackgroundDisplay BlurredBackground { get { return _blurredBackground; } }
        public IDisconnectDisplay DisconnectDisplay { get { return _disconnectDisplay; } }
        public IStyleController Styles { get { return _styles; } }
        public IMutableScreenManager ScreenManager { get { return _screenManager; } }

        public void Init(Func<Type, GuiBase> createGui)
        {
            _createGui = createGui;
            _screenManager = new ScreenManager(createGui, transform);
            // The queue gets ShowDialog for showing and a test for whether any dialog is shown, so
            // it can wait; OnDialogHidden asks it for the next dialog once the stack is empty.
            _dialogsQueue = new DialogsQueue(ShowDialog, () => _dialogs.Count > 0);
            _tutorialGui = new TutorialGuiManager(createGui);
            // Both objects are plain children of this manager, and each display starts its object
            // hidden.
            _blurredBackground = new BlurredBackgroundDisplay(CreateChild("BlurredBackground"));
            _disconnectDisplay = new DisconnectDisplay(CreateChild("DisconnectDisplay"));
            _styles = new StyleController();
        }

        /// <summary>
        /// A press anywhere but on a tooltip, a GUI button's too, hides the tooltips that go away on click;
        /// so does the device's back key, which then goes to the topmost dialog, or to the current screen when none is shown.
        /// </summary>
        private void Update()
        {
            // Only the left button counts, and a press whose topmost UI hit is inside a tooltip
            // leaves the tooltips open.
            if (Input.GetMouseButtonDown(0) && !IsPointerOverTooltip())
            {
                OnClickAnywhere();
            }
            if (!Input.GetKeyDown(KeyCode.Escape))
            {
                return;
            }
            // The back key hides tooltips that go away on click whatever is under the pointer. For
            // example, with two dialogs shown, the one at index 1 gets HandleBack.
            OnClickAnywhere();
            GuiBase gui = _dialogs.Count > 0 ? _dialogs[_dialogs.Count - 1] : (GuiBase)_screenManager.CurrentScreen;
            if (gui != null)
            {
                gui.HandleBack();
            }
        }

        #region Screens

        public T ShowScreen<T>() where T : BaseScreen
        {
            return _screenManager.ShowScreen<T>();
        }

        public bool IsCurrentScreen<T>() where T : BaseScreen
        {
            return _screenManager.IsCurrentScreen<T>();
        }

        public LoadingScreen ShowLoadingScreen()
        {
            return _screenManager.ShowScreen<LoadingScreen>();
        }

        #endregion

        #region Dialogs

        public T ShowDialog<T>() where T : BaseDialog
        {
            return (T)ShowDialog(typeof(T));
        }

        public bool HasDialog<T>() where T : BaseDialog
        {
            return FindDialog<T>() != null;
        }

        public bool TryPerformActionOnActiveDialog<T>(Action<T> action) where T : BaseDialog
        {
            T dialog = FindDialog<T>();
            if (dialog == null)
            {
                return false;
            }
            action(dialog);
            return true;
        }

        /// <summary>
        /// Hides every shown dialog, the topmost first.
        /// </summary>
        public void CloseActiveDialogs()
        {
            // Hiding a dialog removes it from _dialogs through OnDialogHidden, so the loop walks
            // downward and rechecks the bound in case the list shrank by more than one.
            for (int i = _dialogs.Count - 1; i >= 0; i--)
            {
                if (i < _dialogs.Count)
                {
                    _dialogs[i].Hide(true);
                }
            }
        }

        private BaseDialog ShowDialog(Type type)
        {
            // The cast throws if createGui returns something that is not a BaseDialog for this
            // type.
            BaseDialog dialog = (BaseDialog)_createGui(type);
            dialog.transform.SetParent(transform, false);
            // Last sibling draws above the screen and the earlier dialogs.
            dialog.transform.SetAsLastSibling();
            if (dialog.ShouldHidePreviousGui())
            {
                // Every earlier dialog is deactivated, not only the topmost one.
                foreach (BaseDialog previous in _dialogs)
                {
                    previous.gameObject.SetActive(false);
                }
            }
            if (dialog.ShouldCloseChat())
            {
                HideChat();
            }
            // The backdrop is shown only for the first dialog on the stack. Its camera comes from
            // the current screen, or from Camera.main when there is no screen, and its position is
            // zero when there is no camera.
            if (_dialogs.Count == 0)
            {
                Camera sourceCamera = _screenManager.CurrentScreen != null
                    ? _screenManager.CurrentScreen.GetCameraForBlurredBackground()
                    : Camera.main;
                _blurredBackground.Show(sourceCamera, sourceCamera != null ? sourceCamera.transform.position : Vector3.zero);
            }
            _dialogs.Add(dialog);
            dialog.OnHidden += OnDialogHidden;
            dialog.Show();
            return dialog;
        }

        private void OnDialogHidden(GuiBase gui)
        {
            BaseDialog dialog = (BaseDialog)gui;
            // Each ShowDialog subscribes again, so unsubscribing here keeps a single handler for
            // each time the dialog is shown.
            dialog.OnHidden -= OnDialogHidden;
            _dialogs.Remove(dialog);
            // Example: with a stack of A, B and C, where B and C both hide their previous GUI,
            // hiding C reactivates B and stops there, so A stays hidden until B goes.
            if (dialog.ShouldHidePreviousGui())
            {
                // The dialogs under it come back up to the next one that hid its own previous.
                for (int i = _dialogs.Count - 1; i >= 0; i--)
                {
                    _dialogs[i].gameObject.SetActive(true);
                    if (_dialogs[i].ShouldHidePreviousGui())
                    {
                        break;
                    }
                }
            }
            // Showing a queued dialog from here makes the stack non-empty again and shows the
            // backdrop once more.
            if (_dialogs.Count == 0)
            {
                _blurredBackground.Hide();
                _dialogsQueue.TryShowNext();
            }
        }

        private T FindDialog<T>() where T : BaseDialog
        {
            // Searches from the top, so the newest match wins; `as T` also matches subclasses of
            // T.
            for (int i = _dialogs.Count - 1; i >= 0; i--)
            {
                T dialog = _dialogs[i] as T;
                if (dialog != null)
                {
                    return dialog;
                }
            }
            return null;
        }

        #endregion

        #region Tooltips

        public T ShowTooltip<T>(GuiBase owner, Vector3 position) where T : BaseTooltip
        {
            return ShowTooltipWithOverridenBehaviour<T>(owner, position, BaseTooltip.HideBehavior.Default);
        }

        public T ShowTooltipWithOverridenBehaviour<T>(GuiBase owner, Vector3 position, BaseTooltip.HideBehavior behavior) where T : BaseTooltip
        {
            // Any existing tooltip is hidden first, whatever its owner or behaviour, so only one
            // tooltip is ever open.
            HideTooltips();
            T tooltip = (T)_createGui(typeof(T));
            tooltip.transform.SetParent(transform, false);
            tooltip.transform.SetAsLastSibling();
            tooltip.Attach(owner, position, behavior);
            tooltip.OnHidden += OnTooltipHidden;
            _tooltips.Add(tooltip);
            tooltip.Show();
            return tooltip;
        }

        /// <summary>
        /// A click anywhere hides the tooltips that go away on click.
        /// </summary>
        public void OnClickAnywhere()
        {
            // Hide removes the tooltip through OnTooltipHidden, hence the downward walk and the
            // bound check; tooltips with other behaviours stay open.
            for (int i = _tooltips.Count - 1; i >= 0; i--)
            {
                if (i < _tooltips.Count && _tooltips[i].Behavior == BaseTooltip.HideBehavior.Default)
                {
                    _tooltips[i].Hide(true);
                }
            }
        }

        private static bool IsPointerOverTooltip()
        {
            List<RaycastResult> hits = new List<RaycastResult>();
            // Only the first raycast hit is tested, and GetComponentInParent also checks the hit
            // object itself.
            EventSystem.current.RaycastAll(new PointerEventData(EventSystem.current) { position = Input.mousePosition }, hits);
            return hits.Count > 0 && hits[0].gameObject.GetComponentInParent<BaseTooltip>() != null;
        }

        /// <summary>
        /// Hides the tooltips shown for this owner.
        /// </summary>
        public void HideTooltips(GuiBase owner)
        {
            // Owners are compared by reference.
            for (int i = _tooltips.Count - 1; i >= 0; i--)
            {
                if (i < _tooltips.Count && _tooltips[i].Owner == owner)
                {
                    _tooltips[i].Hide(true);
                }
            }
        }

        private void HideTooltips()
        {
            for (int i = _tooltips.Count - 1; i >= 0; i--)
            {
                if (i < _tooltips.Count)
                {
                    _tooltips[i].Hide(true);
                }
            }
        }

        private void OnTooltipHidden(GuiBase tooltip)
        {
            tooltip.OnHidden -= OnTooltipHidden;
            _tooltips.Remove((BaseTooltip)tooltip);
        }

        #endregion

        #region Messages

        public void ShowMessage(string message)
        {
            ShowMessage(message, Color.white);
        }

        /// <summary>
        /// Each message is a new child with its own Text, and a coroutine on this manager destroys
        /// it after MessageShowTime.
        /// </summary>
        public void ShowMessage(string message, Color color)
        {
            Logger.LogFormat("GuiManager.ShowMessage: {0}", message);
            GameObject messageObject = CreateChild("ScreenMessage");
            Text text = messageObject.AddComponent<Text>();
            text.text = message;
            text.color = color;
            StartCoroutine(DestroyAfter(messageObject, MessageShowTime));
        }

        private IEnumerator DestroyAfter(GameObject target, float seconds)
        {
            yield return new WaitForSeconds(seconds);
            // Unity's == null is also true for an object already destroyed elsewhere, and that
            // case is skipped.
            if (target != null)
            {
                Destroy(target);
            }
        }

        #endregion

        #region Chat

        /// <summary>
        /// Makes chat the chat this manager shows and hides.
        /// </summary>
        public void SetChat(IChatLifeCycle chat)
        {
            // The old chat is unsubscribed first, so its destruction can no longer clear the new
            // chat.
            if (_chat != null)
            {
                _chat.OnDestroy -= OnChatDestroyed;
            }
            _chat = chat;
            if (_chat != null)
            {
                _chat.OnDestroy += OnChatDestroyed;
            }
        }

        public void AddChatTo(Transform parent)
        {
            // Only a chat that is a Component can be reparented; any other chat is left where it
            // is.
            Component chatComponent = _chat as Component;
            if (chatComponent != null)
            {
                chatComponent.transform.SetParent(parent, false);
            }
        }

        public void ShowChat()
        {
            if (_chat != null)
            {
                _chat.Show();
            }
        }

        public void HideChat()
        {
            if (_chat != null)
            {
                _chat.Hide();
            }
        }

        public bool IsChatShowNow()
        {
            return _chat != null && _chat.IsShowNow();
        }

        public ContextButton CreateChatContextButton()
        {
            // Without a chat this returns the default value of ContextButton.
            return _chat != null ? _chat.CreateContextButton() : default(ContextButton);
        }

        public void SetChatCounter(int value)
        {
            if (_chat != null)
            {
                _chat.SetCounter(value);
            }
        }

        private void OnChatDestroyed(IChatLifeCycle chat)
        {
            // Clearing through SetChat also removes the handler from the destroyed chat.
            SetChat(null);
        }

        #endregion

        /// <summary>
        /// Drops tooltips, dialogs, queued dialogs, the tutorial view and the screens at once.
        /// </summary>
        public void CloseAndUnloadAll()
        {
            // The queue is cleared before the dialogs close, because closing the last dialog calls
            // TryShowNext and would otherwise show a queued dialog.
            HideTooltips();
            _dialogsQueue.Clear();
            CloseActiveDialogs();
            _tutorialGui.StopTutorialView();
            _screenManager.UnloadAll();
            // The backdrop is hidden here as well, whether or not the dialog handlers have already
            // hidden it.
            _blurredBackground.Hide();
        }

        /// <summary>
        /// SetParent with false keeps the new object's local transform values.
        /// </summary>
        private GameObject CreateChild(string objectName)
        {
            GameObject child = new GameObject(objectName);
            child.transform.SetParent(transform, false);
            return child;
        }
    }
}
