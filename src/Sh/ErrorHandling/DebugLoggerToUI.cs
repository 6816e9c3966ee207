/*
 * Forwards log messages to a DebugLogUI panel, which is created from a Resources prefab on first
 * use, and routes each message by its log type. Exceptions raised while forwarding are caught and
 * reported through Logger.Warning instead.
 */
namespace Sh.ErrorHandling
{
    using System;

    using Sh.UI;
    using Sh.Utils.Log;

    using UnityEngine;

    using Logger = Sh.Utils.Log.Logger;
    using Object = UnityEngine.Object;

    public class DebugLoggerToUI : ILoggerToUI
    {
        private DebugLogUI _debugLog;

        public void Log(LogMessage message)
        {
            try
            {
                CreateLogIfNeeded();

                // Null when the prefab could not be loaded; the message is dropped and creation is
                // tried again on the next call.
                if (_debugLog == null)
                {
                    return;
                }

                switch (message.GetLogType())
                {
                    case LogType.Assert:
                    case LogType.Error:
                    case LogType.Exception:
                        _debugLog.LogError(message.Message, message.StackTrace);
                        break;

                    case LogType.Warning:
                        _debugLog.LogWarning(message.Message);
                        break;

                    case LogType.Log:
                        _debugLog.LogInfo(message.Message);
                        break;

                    default:
                        // Thrown for an unknown log type, but caught below and turned into a
                        // warning.
                        throw new ArgumentOutOfRangeException("type", message.GetLogType(), null);
                }

                // Moving the panel to the end of its parent's children draws it above the other UI
                // under the same holder.
                _debugLog.transform.SetAsLastSibling();
            }
            catch (Exception ex)
            {
                Logger.Warning("cannot log message to game : " + message + "\n" + message.StackTrace + "\n" + ex);
            }
        }

        private void CreateLogIfNeeded()
        {
            // Unity's overloaded null check also treats a destroyed panel as missing, so the panel
            // gets recreated.
            if (_debugLog != null)
            {
                return;
            }

            var go = Object.Instantiate(Resources.Load("Prefabs/Gui/DebugLog")) as GameObject;

            if (go == null)
            {
                return;
            }

            go.transform.SetParent(UIUtils.GuiHolder, false);

            _debugLog = go.GetComponent<DebugLogUI>();
        }
    }
}
