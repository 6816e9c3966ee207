using System;
using Sh.ErrorHandling;
using Sh.Utils.Log;
using UnityEngine;
using Logger = Sh.Utils.Log.Logger;

namespace Sh
{
	/// <summary>
	/// Reports errors: exceptions to the log, and critical errors (after which the game cannot go on
	/// without a reload) to the log and to whatever screen subscribed to CriticalErrorOccurred.
	/// </summary>
	public class ErrorHandler
	{
		private static readonly ErrorHandler instance = new ErrorHandler();

		private readonly ErrorHandlerState _state = new ErrorHandlerState();

		private FileLogFlusher _logFile;
		private ErrorLogSender _logSender;
		private ILoggerToUI _loggerToUI;
		private bool _handlingLog;
		private float _nextFlushTime;

		/// <summary>
		/// The game's one error handler, for what it tracks of the running game: the subsession
		/// and the state of the loadings, written to error reports.
		/// </summary>
		public static ErrorHandler Instance
		{
			get { return instance; }
		}

		/// <summary>
		/// Counts the reloads of this run; each starts a new subsession.
		/// </summary>
		public int Subsession
		{
			get;
			private set;
		}

		private ErrorHandler()
		{
		}

		/// <summary>
		/// The log file of this run, written while the game runs.
		/// </summary>
		public FileLogFlusher LogFile
		{
			get { return this._logFile; }
		}

		/// <summary>
		/// Joins the engine's log: every message goes to the log file and to the log overlay, and
		/// errors are reported to the server.
		/// </summary>
		public void Init(ILoggerToUI loggerToUI)
		{
			Application.logMessageReceived -= this.OnLogMessage;
			// One log session a run: its files are named after the second it started.
			if (this._logFile == null)
			{
				this._logFile = new FileLogFlusher();
				this._logFile.StartNewSession();
			}
			this._logSender = new ErrorLogSender();
			this._loggerToUI = loggerToUI;
			this._nextFlushTime = 0f;
			Application.logMessageReceived += this.OnLogMessage;
		}

		private void OnLogMessage(string text, string stackTrace, LogType type)
		{
			this._logFile.Log(text, stackTrace, type);
			// What is logged while a message is handled (by the overlay, the report or the file)
			// goes to the file only.
			if (this._handlingLog)
			{
				return;
			}
			this._handlingLog = true;
			try
			{
				LogMessage message = LogMessage.Create(text, stackTrace, ErrorType.Unhandled, type);
				this._loggerToUI.Log(message);
				if (message.ShouldSendReportToServer())
				{
					this._logSender.Send(message.GetTagForStatistics(), message.GetErrorType().GetUniqueId(), text, stackTrace,
						this._state.GetCurrentTasksAsString(), this._logFile.GetSubsessionLog());
				}
				// Errors and warnings reach the file at once, other messages at most once a second.
				if (type != LogType.Log || Time.realtimeSinceStartup >= this._nextFlushTime)
				{
					this._logFile.Flush();
					this._nextFlushTime = Time.realtimeSinceStartup + 1f;
				}
			}
			finally
			{
				this._handlingLog = false;
			}
		}

		public void StartSubsession()
		{
			this.Subsession++;
			if (this._logFile != null)
			{
				this._logFile.StartSubsession();
			}
			Logger.Log("ErrorHandler.StartSubsession " + this.Subsession);
		}

		public ErrorHandlerState GetState()
		{
			return this._state;
		}

		private static NetworkReachability? _lastReachability;

		/// <summary>
		/// The type and text of every critical error, for the screen that offers the reload.
		/// </summary>
		public static event Action<ErrorType, string> CriticalErrorOccurred;

		public static ErrorType LastCriticalError
		{
			get;
			private set;
		}

		public static void CriticalError(ErrorType errorType, string message)
		{
			Logger.Error("CriticalError " + errorType.GetUniqueId() + ": " + message);
			ErrorHandler.LastCriticalError = errorType;
			Action<ErrorType, string> handler = ErrorHandler.CriticalErrorOccurred;
			if (handler != null)
			{
				handler(errorType, message);
			}
		}

		/// <summary>
		/// Logs a non-critical error of the given type and records it as a client error metric.
		/// </summary>
		public static void LogError(string message, Statistics.ClientErrorType errorType)
		{
			Logger.Error("LogError " + errorType + ": " + message);
			Statistics.ClientError(errorType);
		}

		public static void ReportException(string message, Exception exception)
		{
			Logger.Error(message + "\n" + exception);
		}

		/// <summary>
		/// True (with a warning) when the device has no network, or its kind of network changed
		/// since the last check, so a failed request is not the server's fault.
		/// </summary>
		public static bool CheckAndReportBadNetworkState()
		{
			NetworkReachability reachability = Application.internetReachability;
			bool changed = ErrorHandler._lastReachability.HasValue && ErrorHandler._lastReachability.Value != reachability;
			ErrorHandler._lastReachability = reachability;
			if (reachability == NetworkReachability.NotReachable || changed)
			{
				Logger.Warning("ErrorHandler: bad network state " + reachability);
				return true;
			}
			return false;
		}
	}
}
