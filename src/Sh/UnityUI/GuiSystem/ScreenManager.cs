/*
 * Holds a single current screen and builds screens through the createGui function under a root
 * transform. A screen whose ShouldBeCached is true is stored by its requested type and reused
 * instead of being rebuilt, while any other screen is hidden when replaced and is no longer
 * referenced. UnloadAll destroys the current screen and every cached one.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Sh.UnityUI.GuiSystem
{
    /// <summary>
    /// Keeps one current screen. Screens that ask to be cached are kept hidden and shown again
    /// instead of being created anew.
    /// </summary>
    public class ScreenManager : IMutableScreenManager
    {
        private readonly Func<Type, GuiBase> _createGui;
        private readonly Transform _root;
        /// <summary>
        /// Keyed by the requested type T; only screens whose ShouldBeCached is true go in.
        /// </summary>
        private readonly Dictionary<Type, BaseScreen> _cached = new Dictionary<Type, BaseScreen>();

        public BaseScreen CurrentScreen { get; private set; }

        public ScreenManager(Func<Type, GuiBase> createGui, Transform root)
        {
            _createGui = createGui;
            _root = root;
        }

        public T ShowScreen<T>() where T : BaseScreen
        {
            BaseScreen previous = CurrentScreen;
            BaseScreen screen;
            // The null check also catches a cached screen that Unity has already destroyed, which
            // is then rebuilt and cached again.
            if (!_cached.TryGetValue(typeof(T), out screen) || screen == null)
            {
                screen = (BaseScreen)_createGui(typeof(T));
                screen.transform.SetParent(_root, false);
                if (screen.ShouldBeCached())
                {
                    _cached[typeof(T)] = screen;
                }
            }
            CurrentScreen = screen;
            // The previous screen is hidden only when it is a different object, so showing the
            // current screen again just calls Show on it.
            if (previous != null && previous != screen)
            {
                previous.Hide(true);
            }
            // First sibling puts the screen below the backdrop, dialogs and tooltips, which are
            // added later as children of the same root.
            screen.transform.SetAsFirstSibling();
            screen.Show();
            return (T)screen;
        }

        public bool HasScreen<T>() where T : BaseScreen
        {
            return GetScreen<T>() != null;
        }

        public T GetScreen<T>() where T : BaseScreen
        {
            // The current screen is checked first, then the cache; a screen that is neither
            // current nor cached is not found.
            T current = CurrentScreen as T;
            if (current != null)
            {
                return current;
            }
            BaseScreen cached;
            return _cached.TryGetValue(typeof(T), out cached) && cached != null ? (T)cached : null;
        }

        public bool IsCurrentScreen<T>() where T : BaseScreen
        {
            return CurrentScreen != null && CurrentScreen is T;
        }

        /// <summary>
        /// Destroys the current screen and every cached one.
        /// </summary>
        public void UnloadAll()
        {
            if (CurrentScreen != null)
            {
                UnityEngine.Object.Destroy(CurrentScreen.gameObject);
            }
            foreach (BaseScreen screen in _cached.Values)
            {
                if (screen != null)
                {
                    UnityEngine.Object.Destroy(screen.gameObject);
                }
            }
            _cached.Clear();
            // Cleared last, so the next ShowScreen has no previous screen to hide.
            CurrentScreen = null;
        }
    }
}
