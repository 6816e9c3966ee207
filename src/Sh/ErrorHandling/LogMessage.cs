/*
 * Holds one captured log entry, with its text, stack trace, Unity log type and ErrorType, and
 * answers how it is handled: whether to send a report, whether to show the reload window, and
 * which tag the report carries.
 */
using UnityEngine;

namespace Sh.ErrorHandling {
  public class LogMessage {
    public string Message { get; private set; }

    public string StackTrace { get; private set; }

    private readonly ErrorType _clientErrorType;
    private readonly LogType _logType;

    public LogType GetLogType() {
      return _logType;
    }

    public ErrorType GetErrorType() {
      return _clientErrorType;
    }

    private LogMessage(string message, string stackTrace, LogType type, ErrorType clientErrorType) {
      StackTrace = stackTrace;
      _logType = type;
      _clientErrorType = clientErrorType;
      Message = message;
    }

    /// <summary>
    /// Prefixes the text so the entry reads as coming from another thread.
    /// </summary>
    public void SetOnOtherThread() {
      Message = "(other thread) " + Message;
    }

    public void ReplaceStackTrace(string newStackTrace) {
      StackTrace = newStackTrace;
    }

    public static LogMessage Create(string debugText, string stackTrace, ErrorType clientErrorType, LogType type) {
      return new LogMessage(debugText, stackTrace, type, clientErrorType);
    }

    /// <summary>
    /// Only Exception and Assert qualify; on the loading scene any of them does, elsewhere only
    /// those whose ErrorType is not Unhandled.
    /// </summary>
    public bool ShouldShowReloadGameWindow(bool isOnLoadingScene) {
      if (_logType != LogType.Exception && _logType != LogType.Assert) {
        return false;
      }
      return isOnLoadingScene || !IsUnhandled();
    }

    public bool ShouldShowAlert() {
      return false;
    }

    private bool IsUnhandled() {
      return _clientErrorType == ErrorType.Unhandled;
    }

    /// <summary>
    /// Reports Assert, Exception and Error entries unless reporting is switched off or GameSettings
    /// filters this message and stack trace.
    /// </summary>
    public bool ShouldSendReportToServer() {
      return !GameSettings.DontSendClientErrors && IsError() && !GameSettings.IsFilteredForReportClientError(Message, StackTrace);
    }

    private bool IsError() {
      return _logType == LogType.Assert || _logType == LogType.Exception || _logType == LogType.Error;
    }

    public bool ShouldShowSelectServerDialog() {
      return false;
    }

    /// <summary>
    /// Unhandled entries get ErrorFromLog; every other ErrorType gets CriticalError.
    /// </summary>
    public ErrorLogSender.Tag GetTagForStatistics() {
      return IsUnhandled() ? ErrorLogSender.Tag.ErrorFromLog : ErrorLogSender.Tag.CriticalError;
    }
  }
}
