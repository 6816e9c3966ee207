using System;
using System.Collections;
using Sh.UnityUI.Screens;
using UnityEngine;

namespace Sh
{
    /// <summary>
    /// Shows the loading screen and its progress bar for SceneController. The last progress set
    /// is kept, so a following loading may go on from it.
    /// </summary>
    public class LoadingScreenHelper
    {
        /// <summary>
        /// Seconds SmoothlyDisplay waits for the screen to fade in before its action runs.
        /// </summary>
        private const float FadeInSeconds = 0.3f;

        private LoadingScreen _screen;
        private float _lastProgress;

        public bool IsDisplayed
        {
            get { return _screen != null && _screen.IsShown; }
        }

        public void Display()
        {
            _screen = Main.Instance.GuiManager.ShowLoadingScreen();
            _screen.SetProgress(_lastProgress);
        }

        public void SmoothlyDisplay(Action onDisplayed)
        {
            Display();
            Main.Instance.StartCoroutine(WaitForFadeIn(onDisplayed));
        }

        public void Hide()
        {
            if (_screen != null && _screen.IsShown)
            {
                _screen.Hide();
            }
        }

        public void SetProgress(float progress)
        {
            _lastProgress = Mathf.Clamp01(progress);
            if (_screen != null)
            {
                _screen.SetProgress(_lastProgress);
            }
        }

        public void ClearProgress()
        {
            _lastProgress = 0f;
            if (_screen != null)
            {
                _screen.ClearProgress();
            }
        }

        public float GetLastProgress()
        {
            return _lastProgress;
        }

        public string GetDebugString()
        {
            return string.Format("Loading screen {0}, progress {1:0.00}", IsDisplayed ? "shown" : "hidden", _lastProgress);
        }

        private static IEnumerator WaitForFadeIn(Action onDisplayed)
        {
            yield return new WaitForSeconds(FadeInSeconds);
            onDisplayed();
        }
    }
}
