using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Sh.Utils.Log;

namespace Sh.ServerInteraction
{
	/// <summary>
	/// Handles the responses of one batch in order, one at a time: the next response waits until the
	/// handler of the current one reports completion, and after the last one OnAllResponsesHandled
	/// runs. A COMMANDS_PACK response is unpacked into the responses it carries.
	/// </summary>
	public class ServerCommandHandlersQueue
	{
		private const int MaxLoggedCommandLength = 2000;

		private readonly ServerCommandHandlersQueue.Callbacks _callbacks;

		private readonly Queue<BaseResponse> _responses = new Queue<BaseResponse>();

		private BaseResponse _currentResponse;

		private IServerCommandHandler _currentHandler;

		private bool _hasUnfinishedBatch;

		private int _lastResponseNumber;

		public ServerCommandHandlersQueue(ServerCommandHandlersQueue.Callbacks callbacks)
		{
			this._callbacks = callbacks;
		}

		public static void LogCommand(string title, IMessageLite command)
		{
			string text = command.ToString();
			if (text.Length > MaxLoggedCommandLength)
			{
				text = text.Substring(0, MaxLoggedCommandLength) + "...";
			}
			Logger.Log(title + "\n" + text);
		}

		public void AddResponse(BaseResponse response)
		{
			this._hasUnfinishedBatch = true;
			if (response.Type == BaseResponse.Types.Type.COMMANDS_PACK)
			{
				CommandsPackResponse pack = response.GetExtension(CommandsPackResponse.Cmd);
				if (pack != null)
				{
					foreach (BaseResponse current in pack.ResponsesList)
					{
						this._responses.Enqueue(current);
					}
				}
				return;
			}
			this._responses.Enqueue(response);
		}

		public void Update()
		{
			while (this._hasUnfinishedBatch)
			{
				if (this._currentHandler != null)
				{
					if (!this._currentHandler.IsHandlingComplete())
					{
						return;
					}
					BaseResponse handled = this._currentResponse;
					this._currentResponse = null;
					this._currentHandler = null;
					this._callbacks.OnSingleResponseHandled(handled);
					continue;
				}
				if (this._responses.Count == 0)
				{
					this._hasUnfinishedBatch = false;
					this._callbacks.OnAllResponsesHandled();
					return;
				}
				BaseResponse response = this._responses.Dequeue();
				// Responses come in the order of their commands; a number lower than one already
				// handled (0 marks a response that answers no command) means the batches got mixed.
				if (response.Number != 0 && response.Number < this._lastResponseNumber)
				{
					this._callbacks.UnrecoverableError("wrong response number " + response.Number + " after " + this._lastResponseNumber, ErrorType.WrongResponseNumber);
					return;
				}
				if (response.Number != 0)
				{
					this._lastResponseNumber = response.Number;
				}
				ServerCommandHandlersQueue.LogCommand("Server Response:", response);
				GameTime.SetServerTime(response.ServerTime);
				this._currentResponse = response;
				this._currentHandler = this._callbacks.GetResponseHandler(response.Type);
				try
				{
					this._currentHandler.Handle(response);
				}
				catch (Exception exception)
				{
					ErrorHandler.ReportException("ServerCommandHandlersQueue: exception in handler of " + response.Type, exception);
					this._currentHandler.Abort();
				}
			}
		}

		/// <summary>
		/// Drops the responses not yet handled; later responses must be numbered above
		/// lastSentCommandNumber.
		/// </summary>
		public void Reset(int lastSentCommandNumber)
		{
			if (this._currentHandler != null && !this._currentHandler.IsHandlingComplete())
			{
				this._currentHandler.Abort();
			}
			this._currentHandler = null;
			this._currentResponse = null;
			this._responses.Clear();
			this._hasUnfinishedBatch = false;
			this._lastResponseNumber = lastSentCommandNumber;
		}

		public class Callbacks
		{
			public Action<BaseResponse> OnSingleResponseHandled;

			public Action OnAllResponsesHandled;

			public Func<BaseResponse.Types.Type, IServerCommandHandler> GetResponseHandler;

			public Action<string, ErrorType> UnrecoverableError;
		}
	}
}
