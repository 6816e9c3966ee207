using System;

namespace Sh.ServerInteraction
{
	/// <summary>
	/// A handler that processes the response in one call, so it is complete as soon as Handle returns.
	/// </summary>
	public class SimpleServerCommandHandler : IServerCommandHandler
	{
		private readonly Action<BaseResponse> _process;

		private bool _complete;

		public SimpleServerCommandHandler(Action<BaseResponse> process)
		{
			this._process = process;
		}

		public void Handle(BaseResponse response)
		{
			this._complete = false;
			try
			{
				this._process(response);
			}
			finally
			{
				this._complete = true;
			}
		}

		public bool IsHandlingComplete()
		{
			return this._complete;
		}

		public void Abort()
		{
			this._complete = true;
		}
	}
}
