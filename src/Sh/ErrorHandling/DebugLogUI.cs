/*
 * On-screen debug console that appends framed error and warning blocks or plain lines to a
 * scrolling text panel, and shows a caption with server, build and device details. Every write
 * goes through AddToLog, which caps the text length. An error also makes the toggle object pulse
 * for a while through a nested component.
 */
namespace Sh.ErrorHandling
{
    using System.Collections;
    using Sh.UI;
    using Sh.UnityUI.Dialogs;

    using UnityEngine;
    using UnityEngine.UI;

    public class DebugLogUI : MonoBehaviour
    {
        [SerializeField] private Text _caption;

        [SerializeField] private Text _log;

        [SerializeField] private GameObject _toggle;

        [SerializeField] private ScrollRect _logScroll;

        public void RefreshDebugText()
        {
            // Comma-separated summary of the server and resources URLs, resources version,
            // platform, graphics quality, network address and port, build numbers and device id.
            _caption.text = GameSettings.GameUrls.ServerUrl + ", " + GameSettings.GameUrls.ResourcesUrl +
                            ", Resources: " + Main.Instance.ResourcesVersions.GetLastVersion() + ", "
                            + DeviceUtils.Platform() + ", " + DeviceUtils.GetGraphicsQualityAsString() + ", "
                            + Network.player.ipAddress + ":"
                            + Network.player.port + ", Build: " + BuildVersion.Version + "(j:"
                            + BuildVersion.JenkinsBuildNumber + "), DeviceId: " + MRGSWrapper.GetDeviceId();
            // A vertical normalized position of 0 is the bottom of a ScrollRect, so the newest
            // lines come into view.
            _logScroll.verticalNormalizedPosition = 0;
        }

        public void LogError(string text, string stack)
        {
            AddToLog("+-------ERROR-------+");
            AddToLog(text);
            AddToLog("Stack: " + stack);
            AddToLog("+-------------------+");

            // Keeps a single pulsing component: while one is active, further errors only add text,
            // and once it removes itself the next error starts a new ten-second pulse.
            if (_toggle.GetComponent<LogToggleWarning>() == null)
            {
                _toggle.AddComponent<LogToggleWarning>();
            }
        }

        public void LogWarning(string text)
        {
            AddToLog("+------WARNING------+");
            AddToLog(text);
            AddToLog("+-------------------+");
        }

        public void LogInfo(string text)
        {
            AddToLog(text);
        }

        private void AddToLog(string text)
        {
            string logText = _log.text + text + '\n';
            const int MaxLogLen = 10000;
            // Keeps only the last 10000 characters. A 9995-character log plus "hello" and a
            // newline is 10001 long, so Substring drops the first character, possibly in the
            // middle of a line.
            if (logText.Length > MaxLogLen)
            {
                logText = logText.Substring(logText.Length - MaxLogLen, MaxLogLen);
            }

            _log.text = logText;
        }

        public void ShowSwitchServerWindow()
        {
            Main.Instance.GuiManager.ShowDialog<SelectServerDialog>();
        }

        public void OnDebugSettingsClicked()
        {
            Main.Instance.GuiManager.ShowDialog<DebugSettingsDialog>();
        }

        private class LogToggleWarning : MonoBehaviour
        {
            public void Awake()
            {
                StartCoroutine(RemoveOnTime());
            }

            private IEnumerator RemoveOnTime()
            {
                yield return new WaitForSeconds(10);

                // Puts the toggle back to normal size before the component removes itself.
                transform.localScale = Vector3.one;

                Destroy(this);
            }

            public void Update()
            {
                // The sine shifted into 0..1 gives a scale between 1 and 2, with one cycle about
                // every 0.52 seconds (2π/12).
                var scale = (float)(1 + (System.Math.Sin(Time.time * 12) + 1) * .5);
                transform.localScale = new Vector3(scale, scale, scale);
            }
        }
    }
}
