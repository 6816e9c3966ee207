using System;
using Sh.ServerInteraction;

namespace Scripts.ServerInteraction.Commands
{
	/// <summary>
	/// The rate-me prompt's state: received from the server, and sent back after each outcome.
	/// </summary>
	public static class RateMeCommands
	{
		public static event Action<RateMeState> OnStateInit;

		public static void SendState(RateMeState state)
		{
			var req = new ExtendedGameRequest<SetRateMeStateRequest>(BaseRequest.Types.Type.SET_RATE_ME_STATE, SetRateMeStateRequest.Cmd,
				new SetRateMeStateRequest(state));
			ServerConnector.Instance.Send(req);
		}

		/// <summary>
		/// Handler of RATE_ME_STATE: a null state means the prompt was never shown.
		/// </summary>
		public static void ProcessState(BaseResponse response)
		{
			var stateResponse = response.GetExtension(RateMeStateResponse.Cmd);
			if (stateResponse != null && OnStateInit != null)
			{
				OnStateInit(stateResponse.State);
			}
		}
	}
}
