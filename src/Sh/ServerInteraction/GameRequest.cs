using System;

namespace Sh.ServerInteraction
{
	/// <summary>
	/// A request of one BaseRequest type: its command number is set by ServerConnector.Send, and the
	/// full message is rebuilt for every send with the session id and attempt number of that send.
	/// </summary>
	public abstract class GameRequest : IGameRequest
	{
		private readonly BaseRequest.Types.Type _type;

		private readonly int _operationTime;

		private int _commandNumber;

		private Action<BaseResponse> _onResponse;

		private Action<string> _onError;

		protected GameRequest(BaseRequest.Types.Type type) : this(type, 0)
		{
		}

		protected GameRequest(BaseRequest.Types.Type type, int operationTime)
		{
			this._type = type;
			this._operationTime = operationTime;
		}

		/// <summary>
		/// onResponse gets every response matched to this request, ERROR ones included; onError gets
		/// the error text when the request fails without a response.
		/// </summary>
		public void SetAnyResponseCompleteDelegate(Action<BaseResponse> onResponse, Action<string> onError)
		{
			this._onResponse = onResponse;
			this._onError = onError;
		}

		/// <summary>
		/// onAnswer gets the response's message of the extension; a response without it, or a failed
		/// request, is only logged, under the sender's name.
		/// </summary>
		public void SetAnswerDelegate<T>(Google.ProtocolBuffers.GeneratedExtensionLite<BaseResponse, T> extension, Action<T> onAnswer, string sender)
			where T : class
		{
			this.SetAnyResponseCompleteDelegate(delegate(BaseResponse response)
			{
				T answer = response.GetExtension(extension);
				if (answer == null)
				{
					Sh.Utils.Log.Logger.Warning(sender + ": no " + typeof(T).Name + " in the response of type " + response.Type);
					return;
				}
				onAnswer(answer);
			}, delegate(string error)
			{
				Sh.Utils.Log.Logger.Warning(sender + ": " + error);
			});
		}

		public void SetCommandNumber(int lastSentCommandNumber)
		{
			this._commandNumber = lastSentCommandNumber;
		}

		public int GetCommandNumber()
		{
			return this._commandNumber;
		}

		/// <summary>
		/// A game request is sent at once; only pings wait for the ping interval.
		/// </summary>
		public virtual bool IsFlushing()
		{
			return this._type != BaseRequest.Types.Type.PING;
		}

		public BaseRequest CreateFullMessage(string sessionId, int currentResendCount)
		{
			BaseRequest message = new BaseRequest(this._type, this._commandNumber, sessionId, currentResendCount, this._operationTime);
			this.AddData(message);
			return message;
		}

		/// <summary>
		/// The request's own data, without session id and attempt number.
		/// </summary>
		public BaseRequest GetRequestData()
		{
			return this.CreateFullMessage(null, 0);
		}

		/// <summary>
		/// Puts the request's own data (an extension) on the message.
		/// </summary>
		protected virtual void AddData(BaseRequest message)
		{
		}

		public void Complete(BaseResponse response, string error)
		{
			if (response != null)
			{
				if (this._onResponse != null)
				{
					this._onResponse(response);
				}
			}
			else if (this._onError != null)
			{
				this._onError(error);
			}
		}

		public BaseRequest.Types.Type GetRequestType()
		{
			return this._type;
		}

		/// <summary>
		/// Only the version check and the authorization itself are sent without a session.
		/// </summary>
		public bool ShouldBeAuthorized()
		{
			return this._type != BaseRequest.Types.Type.AUTHORIZE && this._type != BaseRequest.Types.Type.GET_CLIENT_VERSION_INFO;
		}

		/// <summary>
		/// Pings and client statistics run in the background, so their failure shows no disconnect icon.
		/// </summary>
		public bool ShouldDisplayDisconnectIcon()
		{
			return this._type != BaseRequest.Types.Type.PING && this._type != BaseRequest.Types.Type.CLIENT_STATISTICS;
		}
	}
}
