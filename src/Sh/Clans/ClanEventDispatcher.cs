using System;

namespace Sh.Clans
{
	/// <summary>
	/// The clan events the client's views listen to.
	/// </summary>
	public class ClanEventDispatcher
	{
		/// <summary>
		/// Raised when the player joins a clan, leaves it or moves to another one.
		/// </summary>
		public event Action PlayerEntersOrLeavesClan;
	}
}
