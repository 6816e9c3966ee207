using System;
using System.Collections.Generic;
using System.Linq;
using Google.ProtocolBuffers;
using Ionic.Zlib;
using Sh.UnityUI;
using Sh.Utils;
using Log = Sh.Utils.Log;
using UnityEngine;

namespace Sh.ServerInteraction
{
	/// <summary>
	/// Unity drives this component through Update each frame; the constructor makes the most
	/// recently constructed instance the static Instance and logs an error if one already existed.
	/// </summary>
	public class ServerConnector : MonoBehaviour
	{
		/// <summary>
		/// Seconds since the last send after which CheckForFlushing flushes a non-empty queue or
		/// queues a PING; StandardPing restores this value and FastPing drops the interval to one
		/// second.
		/// </summary>
		private const float StandardPingInterval = 15f;

		private const float FastPingInterval = 1f;

		/// <summary>
		/// Upper bound for SendAttemptNumber: a fresh flush is attempt 1, so TryResend allows
		/// attempts 2 and 3 and returns false when the counter reaches 4.
		/// </summary>
		private const int ResendCount = 3;

		/// <summary>
		/// Standby permits flushing; Load sets WaitingForResponse, and only OnAllResponsesHandled
		/// or Reset return to Standby, which keeps a single POST outstanding.
		/// </summary>
		private State _state = State.Standby;

		/// <summary>
		/// Requests not yet sent, in the order Send numbered them; Flush takes them from the front.
		/// </summary>
		private readonly List<IGameRequest> _queue = new List<IGameRequest>();

		/// <summary>
		/// Requests carried by the POST in flight; Resend rebuilds the same payload from this list,
		/// and OnSingleResponseHandled removes each one whose number comes back.
		/// </summary>
		private readonly List<IGameRequest> _waitingForResponse = new List<IGameRequest>();

		private readonly ServerCommandHandlersQueue _responsesQueue;

		private readonly ServerConnector.ResendInfo _resendInfo = new ServerConnector.ResendInfo();

		private readonly ServerConnectorTimingStatistics _statistics = new ServerConnectorTimingStatistics();

		/// <summary>
		/// Shared counter for queued requests and generated PINGs; Reset leaves it unchanged and
		/// passes it to the responses queue, so numbering continues across resets.
		/// </summary>
		private int _lastSentCommandNumber;

		/// <summary>
		/// Null means there is no session; IsOnline and every outgoing message depend on it.
		/// </summary>
		private string _sessionId;

		private HttpCommand _loader;

		/// <summary>
		/// Whole seconds from GameTime.SecondsFromStart; zero means nothing sent since construction
		/// or the last Reset.
		/// </summary>
		private int _lastSentCommandTimestamp;

		/// <summary>
		/// Zero means no response since construction or the last Reset, and
		/// TimeFromLastReceivedCommand then measures from the last send instead.
		/// </summary>
		private int _lastReceivedCommandTimestamp;

		private float _currentPingInterval;

		public DefaultHandlers DefaultHandlers
		{
			get;
			private set;
		}

		private string ServerUrl
		{
			get
			{
				return GameSettings.GameUrls.ServerUrl;
			}
		}

		public static ServerConnector Instance
		{
			get;
			private set;
		}

		public ServerConnector()
		{
			if (ServerConnector.Instance != null)
			{
				Log.Logger.Error("ServerInteraction is singleton for now");
			}
			ServerConnector.Instance = this;
			// DefaultHandlers must exist before the callbacks below are built, because
			// GetResponseHandler is bound to the GetHandler method of this instance.
			this.DefaultHandlers = new DefaultHandlers();
			this._currentPingInterval = StandardPingInterval;
			this._responsesQueue = new ServerCommandHandlersQueue(new ServerCommandHandlersQueue.Callbacks
			{
				OnSingleResponseHandled = new Action<BaseResponse>(this.OnSingleResponseHandled),
				OnAllResponsesHandled = new Action(this.OnAllResponsesHandled),
				GetResponseHandler = new Func<BaseResponse.Types.Type, IServerCommandHandler>(this.DefaultHandlers.GetHandler),
				UnrecoverableError = new Action<string, ErrorType>(this.UnrecoverableError)
			});
		}

		public string GetSessionId()
		{
			return this._sessionId;
		}

		public void SetSessionId(string value)
		{
			this._sessionId = value;
		}

		protected void Update()
		{
			// While a resend is pending, response handling and flushing pause; once the reconnect
			// delay has passed, Resend posts the waiting requests again and clears the pending
			// flag.
			if (this._resendInfo.IsActive())
			{
				if (this._resendInfo.IsReadyToResend())
				{
					this.Resend();
				}
				return;
			}
			this._responsesQueue.Update();
			this.CheckForFlushing();
		}

		/// <summary>
		/// An authorized request sent while offline is only logged and is still queued; the first
		/// request after construction gets number 1.
		/// </summary>
		public void Send(IGameRequest request)
		{
			if (!this.IsOnline() && request.ShouldBeAuthorized())
			{
				Log.Logger.Error("ServerConnector.Send offline while requesting " + request.GetRequestType());
			}
			this._lastSentCommandNumber++;
			request.SetCommandNumber(this._lastSentCommandNumber);
			this._queue.Add(request);
		}

		public void Send(params IGameRequest[] requests)
		{
			IGameRequest[] array = requests;
			for (int i = 0; i < array.Length; i++)
			{
				IGameRequest request = array[i];
				this.Send(request);
			}
		}

		/// <summary>
		/// GET requests skip the queue, the command numbering and _state; the HttpCommand itself
		/// makes up to GameSettings.HttpAttemptsCount attempts and reports the result to the
		/// request.
		/// </summary>
		public void SendGet(IGetRequest request)
		{
			HttpCommand httpCommand = new HttpCommand(this.ServerUrl + request.GetUriPath(), delegate(byte[] bytes)
			{
				this.OnCompleteGet(bytes, request);
			}, null, delegate(string error)
			{
				this.OnHttpGetFail(error, request);
			}, GameSettings.HttpAttemptsCount, null, HttpCommandTimeoutType.NotCompletedInLongTime);
			foreach (KeyValuePair<string, string> current in request.GetUriQuery())
			{
				httpCommand.AddRequestParameter(current.Key, current.Value);
			}
			httpCommand.Start();
		}

		public int TimeFromLastSentCommand()
		{
			return GameTime.SecondsFromStart - this._lastSentCommandTimestamp;
		}

		/// <summary>
		/// Before any response it measures from the last send: sent at 100 with nothing received,
		/// it returns 30 at 130.
		/// </summary>
		private int TimeFromLastReceivedCommand()
		{
			return GameTime.SecondsFromStart - ((this._lastReceivedCommandTimestamp == 0) ? this._lastSentCommandTimestamp : this._lastReceivedCommandTimestamp);
		}

		private bool IsSessionExpired()
		{
			return this.TimeFromLastReceivedCommand() >= GameSettings.ServerSessionLengthSeconds;
		}

		/// <summary>
		/// With a 15-second interval and the last send at 100: at 116 an empty queue gets a PING
		/// and is flushed if online. A queue holding only a non-flushing request queued at 110
		/// waits until 115, unless a flushing request arrives first. A non-empty queue is flushed
		/// even when offline.
		/// </summary>
		private void CheckForFlushing()
		{
			if (!this._state.CanFlush())
			{
				return;
			}
			bool pingIntervalElapsed = this.TimeFromLastSentCommand() >= this._currentPingInterval;
			if (this._queue.Count == 0)
			{
				if (!pingIntervalElapsed || !this.IsOnline())
				{
					return;
				}
				this._lastSentCommandNumber++;
				EmptyGameRequest emptyGameRequest = new EmptyGameRequest(BaseRequest.Types.Type.PING);
				emptyGameRequest.SetCommandNumber(this._lastSentCommandNumber);
				this._queue.Add(emptyGameRequest);
			}
			bool hasFlushingRequest = this._queue.Any((IGameRequest item) => item.IsFlushing());
			if (hasFlushingRequest || pingIntervalElapsed)
			{
				this.Flush();
			}
		}

		private bool CanFlushNow()
		{
			return this._state.CanFlush() && this._queue.Count > 0;
		}

		private void Flush()
		{
			if (!this.CanFlushNow())
			{
				Log.Logger.Error("cannot flush (" + ((!this._state.CanFlush()) ? "wrong state" : "no queue") + ")");
				return;
			}
			this._resendInfo.ResetSendNumber();
			// Stays 1 when the queue holds a single request, which is then sent as it is rather
			// than packed.
			int packedCount = 1;
			// A pack may stop early at an AUTHORIZE request, and packedCount tells how many requests from
			// the front of the queue went into it.
			IGameRequest commandToSend = (this._queue.Count == 1) ? this._queue[0] : this.CreateCommandsPack(this._queue, out packedCount);
			// Example: with queue [A, B, AUTHORIZE, C], the pack holds three requests, those three
			// move to _waitingForResponse, and C stays queued for a later flush.
			for (int i = 0; i < packedCount; i++)
			{
				this._waitingForResponse.Add(this._queue[0]);
				this._queue.RemoveAt(0);
			}
			// A loader left over from an earlier POST is disposed so that only the new one can
			// deliver callbacks.
			if (this._loader != null)
			{
				Log.Logger.Error("already has loader");
				this._loader.Dispose();
			}
			this.Load(commandToSend);
			this._statistics.RequestSent();
		}

		/// <summary>
		/// Rebuilds the payload from _waitingForResponse, so the messages carry the increased
		/// SendAttemptNumber; the lists are left unchanged and the timing statistics keep the time
		/// of the original flush.
		/// </summary>
		private void Resend()
		{
			if (this._loader != null)
			{
				this._loader.Dispose();
			}
			Log.Logger.Warning("ServerConnector.Resend try " + this._resendInfo.SendAttemptNumber);
			this._resendInfo.ResendStarted();
			int num;
			IGameRequest commandToSend = (this._waitingForResponse.Count == 1) ? this._waitingForResponse[0] : this.CreateCommandsPack(this._waitingForResponse, out num);
			this.Load(commandToSend);
		}

		/// <summary>
		/// The receive time is recorded and the disconnect indicator cleared before parsing, so
		/// even an unparsable reply counts as contact; a parse failure then goes through the same
		/// retry path as a network error.
		/// </summary>
		private void OnHttpPostComplete(byte[] bytes, BaseRequest.Types.Type requestType)
		{
			this._lastReceivedCommandTimestamp = GameTime.SecondsFromStart;
			Main.Instance.GuiManager.DisconnectDisplay.SetDisconnectionState(DisconnectionDisplayType.ServerConnector, false);
			BaseResponse response;
			try
			{
				response = new BaseResponse(CodedInputStream.CreateInstance(bytes), SharedProtoRegistry.instance);
			}
			catch (Exception exception)
			{
				Log.Logger.WarningFormat("ServerConnector.ParseException bytes: {0}", new object[]
				{
					ByteUtils.GetFirstBytesAsPrintableString(bytes)
				});
				this.ProcessParseException(exception, requestType);
				return;
			}
			this._statistics.ResponseReceived(requestType);
			this._responsesQueue.AddResponse(response);
		}

		/// <summary>
		/// A GET response is handled at once instead of going through the responses queue: first by
		/// the default handler for its type, then by the request's own callback.
		/// </summary>
		private void OnCompleteGet(byte[] bytes, IGetRequest request)
		{
			BaseResponse baseResponse = new BaseResponse(CodedInputStream.CreateInstance(bytes), SharedProtoRegistry.instance);
			ServerCommandHandlersQueue.LogCommand("Get Response:", baseResponse);
			this.DefaultHandlers.GetHandler(baseResponse.Type).Handle(baseResponse);
			request.ProcessResponse(baseResponse);
		}

		/// <summary>
		/// Runs after a whole batch of responses has been handled; any request still waiting at
		/// that point is treated as unrecoverable. Otherwise the connector returns to Standby and
		/// checks for flushing at once, so requests queued meanwhile can go out in the same frame.
		/// </summary>
		private void OnAllResponsesHandled()
		{
			if (this._waitingForResponse.Count > 0)
			{
				string unanswered = string.Empty;
				foreach (IGameRequest current in this._waitingForResponse)
				{
					unanswered += "number " + current.GetCommandNumber() + " type " + current.GetRequestType();
				}
				this.UnrecoverableError("left unanswered commands after response " + unanswered, ErrorType.UnansweredCommandsAfterResponse);
				return;
			}
			this._state = State.Standby;
			this._loader = null;
			this.CheckForFlushing();
		}

		/// <summary>
		/// A request is removed before Complete runs, so one that throws does not stay waiting; the
		/// exception is reported and the loop goes on, and i-- offsets the RemoveAt so the next
		/// item is not skipped.
		/// </summary>
		private void OnSingleResponseHandled(BaseResponse response)
		{
			for (int i = 0; i < this._waitingForResponse.Count; i++)
			{
				IGameRequest gameRequest = this._waitingForResponse[i];
				if (gameRequest.GetCommandNumber() == response.Number)
				{
					this._waitingForResponse.RemoveAt(i);
					try
					{
						gameRequest.Complete(response, null);
					}
					catch (Exception exception)
					{
						ErrorHandler.ReportException("ServerConnector.ContinueAfterProcessingResponse: exception in _waitingForResponse.Complete", exception);
					}
					i--;
				}
			}
		}

		/// <summary>
		/// The disconnect icon is shown only if some queued or waiting request asks for it. When
		/// retries run out, a bad network state leads to Reset, which clears the lists without
		/// completing the requests; otherwise the fallback URL or UnrecoverableError follows.
		/// </summary>
		private void OnHttpPostError(string error, BaseRequest.Types.Type requestType, ErrorType errorType)
		{
			if (this.HasImportantToDisconnectDisplayCommands())
			{
				Main.Instance.GuiManager.DisconnectDisplay.SetDisconnectionState(DisconnectionDisplayType.ServerConnector, true);
			}
			Log.Logger.Warning("Network error : " + error);
			if (!this._resendInfo.TryResend())
			{
				if (ErrorHandler.CheckAndReportBadNetworkState())
				{
					Log.Logger.Log("...no network or configuration changed");
					this.Reset();
					return;
				}
				// On a new server URL the attempt counter starts again: Reset sets it to 0 and
				// TryResend raises it to 1, so the new URL gets three sends before TryResend
				// reaches 4 and fails.
				if (requestType == BaseRequest.Types.Type.GET_CLIENT_VERSION_INFO || requestType == BaseRequest.Types.Type.AUTHORIZE)
				{
					if (GameSettings.GameUrls.CanSelectNextServerUrl())
					{
						GameSettings.GameUrls.SelectNextServerUrl();
						this._resendInfo.Reset();
						this._resendInfo.TryResend();
						return;
					}
				}
				this.UnrecoverableError(error, errorType);
			}
		}

		private bool HasImportantToDisconnectDisplayCommands()
		{
			return this._queue.Any((IGameRequest request) => request.ShouldDisplayDisconnectIcon()) || this._waitingForResponse.Any((IGameRequest request) => request.ShouldDisplayDisconnectIcon());
		}

		private void OnHttpGetFail(string error, IGetRequest request)
		{
			Log.Logger.Error(error);
			request.ProcessError(error);
		}

		/// <summary>
		/// Each message is built with the current session id and attempt number. Packing stops
		/// right after an AUTHORIZE request, so later requests wait for a flush that will carry the
		/// session it sets up.
		/// </summary>
		private IGameRequest CreateCommandsPack(List<IGameRequest> commands, out int commandsPacked)
		{
			IList<BaseRequest> list = new List<BaseRequest>();
			foreach (IGameRequest current in commands)
			{
				list.Add(current.CreateFullMessage(this._sessionId, this._resendInfo.SendAttemptNumber));
				if (current.GetRequestType() == BaseRequest.Types.Type.AUTHORIZE)
				{
					Log.Logger.Warning("ServerConnector.CreateCommandsPack authorize request found");
					break;
				}
			}
			commandsPacked = list.Count;
			return new ExtendedGameRequest<CommandsPackRequest>(BaseRequest.Types.Type.COMMANDS_PACK, CommandsPackRequest.Cmd, new CommandsPackRequest(list));
		}

		private void ProcessParseException(Exception exception, BaseRequest.Types.Type requestType)
		{
			this.OnHttpPostError("Parse exception: " + exception, requestType, ErrorType.ParseException);
		}

		/// <summary>
		/// _state and the send time are set before the HTTP command starts. Bodies over 1000 bytes
		/// are gzipped and marked with Content-Encoding, so a 1500-byte body is compressed and a
		/// 900-byte one is not. The HttpCommand gets a single attempt because retries go through
		/// ResendInfo.
		/// </summary>
		private void Load(IGameRequest commandToSend)
		{
			BaseRequest baseRequest = commandToSend.CreateFullMessage(this._sessionId, this._resendInfo.SendAttemptNumber);
			ServerCommandHandlersQueue.LogCommand("Client Command: " + this.ServerUrl, baseRequest);
			this._state = State.WaitingForResponse;
			this._lastSentCommandTimestamp = GameTime.SecondsFromStart;
			byte[] body = baseRequest.ToByteArray();
			byte[] payload = body;
			bool compress = body.Length > 1000;
			BaseRequest.Types.Type requestType = commandToSend.GetRequestType();
			if (compress)
			{
				payload = GZipStream.CompressBuffer(body);
				Log.Logger.LogFormat("ServerConnector.Load: {0} compressed {1} to {2}", new object[]
				{
					requestType,
					body.Length,
					payload.Length
				});
			}
			this._loader = new HttpCommand(this.ServerUrl, delegate(byte[] bytes)
			{
				this.OnHttpPostComplete(bytes, requestType);
			}, null, delegate(string error)
			{
				this.OnHttpPostError(error, requestType, ErrorType.ServerConnectorNetworkError);
			}, 1, payload, HttpCommandTimeoutType.NotCompletedInLongTime);
			if (compress)
			{
				this._loader.SetHeader("Content-Encoding", "gzip");
			}
			this._loader.SetAcceptGzippedResponses(GameSettings.AcceptGzippedResponses);
			this._loader.Start();
		}

		/// <summary>
		/// Both lists are copied first, so completion callbacks run over a fixed set even if they
		/// call Send. Waiting requests fail before queued ones, then the server URL is reset and
		/// Reset drops the session.
		/// </summary>
		public void UnrecoverableError(string error, ErrorType errorType)
		{
			Log.Logger.Warning("process unrecoverable error: " + error);
			List<IGameRequest> waiting = new List<IGameRequest>(this._waitingForResponse);
			List<IGameRequest> queued = new List<IGameRequest>(this._queue);
			ErrorHandler.CriticalError(errorType, error);
			foreach (IGameRequest request in waiting)
			{
				request.Complete(null, error);
			}
			foreach (IGameRequest request in queued)
			{
				request.Complete(null, error);
			}
			GameSettings.GameUrls.ResetServerUrlOnError();
			this.Reset();
		}

		public bool IsOnline()
		{
			// Online requires a session id and a response, or a send if none has come back yet,
			// within GameSettings.ServerSessionLengthSeconds.
			return this._sessionId != null && !this.IsSessionExpired();
		}

		/// <summary>
		/// Drops the session, any pending resend, queued and waiting requests and the active
		/// loader, and hides the disconnect icon; the command counter and ping interval are kept.
		/// </summary>
		public void Reset()
		{
			Log.Logger.Log("ServerConnector.Reset");
			this._resendInfo.Reset();
			this._responsesQueue.Reset(this._lastSentCommandNumber);
			this._state = State.Standby;
			this._queue.Clear();
			this._waitingForResponse.Clear();
			this._sessionId = null;
			if (this._loader != null)
			{
				this._loader.Dispose();
				this._loader = null;
			}
			this._lastSentCommandTimestamp = 0;
			this._lastReceivedCommandTimestamp = 0;
			Main.Instance.GuiManager.DisconnectDisplay.SetDisconnectionState(DisconnectionDisplayType.ServerConnector, false);
		}

		public void FastPing()
		{
			this._currentPingInterval = 1f;
		}

		public void StandardPing()
		{
			this._currentPingInterval = StandardPingInterval;
		}

		/// <summary>
		/// Resets the connector only once the session has timed out.
		/// </summary>
		public void CheckForAuthorizationLost()
		{
			if (this.IsSessionExpired())
			{
				Log.Logger.Log("ServerConnector.CheckForAuthorizationLost session is expired. Performing reset.");
				this.Reset();
			}
		}

		/// <summary>
		/// Tracks retry state for the POST in flight: _resend marks a pending resend, and
		/// SendAttemptNumber is stamped into each outgoing message.
		/// </summary>
		private class ResendInfo
		{
			private bool _resend;

			private float _startResendTime;

			public int SendAttemptNumber
			{
				get;
				private set;
			}

			public bool IsActive()
			{
				return this._resend;
			}

			public void ResetSendNumber()
			{
				this.SendAttemptNumber = 1;
			}

			/// <summary>
			/// The counter rises even when the limit is hit, and on success the resend waits for
			/// Update to find it ready.
			/// </summary>
			public bool TryResend()
			{
				this.SendAttemptNumber++;
				if (this.SendAttemptNumber > ResendCount)
				{
					Log.Logger.Warning("ResendInfo resend count limit is reached");
					return false;
				}
				Log.Logger.LogFormat("ResendInfo prepare resend ({0})", new object[]
				{
					this.SendAttemptNumber
				});
				this._resend = true;
				this._startResendTime = GameTime.SecondsFromStartFloat;
				return true;
			}

			/// <summary>
			/// Ready once GameSettings.HttpReconnectDelay seconds have passed since the successful
			/// TryResend.
			/// </summary>
			public bool IsReadyToResend()
			{
				return GameTime.SecondsFromStartFloat - (this._startResendTime + GameSettings.HttpReconnectDelay) >= 0f;
			}

			public void Reset()
			{
				this._resend = false;
				this.SendAttemptNumber = 0;
				this._startResendTime = 0f;
			}

			/// <summary>
			/// Clears the pending flag but keeps SendAttemptNumber, so the next failure goes on
			/// counting from it.
			/// </summary>
			public void ResendStarted()
			{
				Log.Logger.Log("ResendInfo.ResendStarted");
				this._resend = false;
			}
		}
	}
}
