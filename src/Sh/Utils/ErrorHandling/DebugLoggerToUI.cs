/*
 * Offers two ILoggerToUI implementations: one ignores every message, the other shows an on-screen
 * debug log panel fed by a FileLogFlusher. The panel is built from a prefab on the first Log call
 * and reused. Each message refreshes its text and plays an error animation for Assert, Exception
 * and Error. Each message also moves the panel above its siblings.
 */
using System;
using Sh.ErrorHandling;
using Sh.UI;
using Sh.Utils.Log;
using UnityEngine;
using Logger = Sh.Utils.Log.Logger;
using LogType = UnityEngine.LogType;

namespace Sh.Utils.ErrorHandling {

  public class EmptyLoggerToUi : ILoggerToUI {
    public void Log(LogMessage message) {
      // nothing to do
    }
  }

  public class DebugLoggerToUi : ILoggerToUI {
    private DebugLogUI _debugLog;
    private readonly FileLogFlusher _logProvider;

    
    public DebugLoggerToUi(FileLogFlusher logProvider) {
      _logProvider = logProvider;
    }
    
    public void Log(LogMessage message) {
      try {
        CreateLogIfNeeded();
        // If the prefab did not load, the message is skipped and creation is tried again on the
        // next call.
        if (this._debugLog == null) {
          return;
        }
        this._debugLog.UpdateText();

        switch (message.GetLogType()) {
          case LogType.Assert:
          case LogType.Exception:
          case LogType.Error:
            this._debugLog.DisplayErrorAnimation();
            break;
        }

        // Last sibling renders over the other children of the GUI holder.
        _debugLog.transform.SetAsLastSibling();
      } catch (Exception e) {
        // Display failures only produce a warning, so Log never throws to its caller.
        Logger.Warning("cannot log message to game : " + message + "\n" + message.StackTrace + "\n" + e);
      }
    }

    private void CreateLogIfNeeded() {
      if (_debugLog != null) {
        return;
      }
      var debugLogObj = UnityEngine.Object.Instantiate(Resources.Load("Prefabs/Gui/DebugLog")) as GameObject;
      if (debugLogObj == null) {
        return;
      }
      debugLogObj.transform.SetParent(UIUtils.GuiHolder, false);
      _debugLog = debugLogObj.GetComponent<DebugLogUI>();
      _debugLog.Init(_logProvider);
    }



  }
}
