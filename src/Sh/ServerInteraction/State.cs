/*
 * Provides the two connector states as shared instances, and the private constructor keeps them
 * the only ones; CanFlush is true only for Standby, which ServerConnector checks before it sends a
 * new POST.
 */
using System;

namespace Sh.ServerInteraction
{
	public class State
	{
		public static State Standby = new State(State.Type.Standby);

		public static State WaitingForResponse = new State(State.Type.WaitingForResponse);

		private State.Type type;

		private State(State.Type type)
		{
			this.type = type;
		}

		public bool CanFlush()
		{
			return this.type == State.Type.Standby;
		}

		private enum Type
		{
			Standby,
			WaitingForResponse
		}
	}
}
