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

		/// <summary>
		/// Raised when the player's clan or its info changes.
		/// </summary>
		public event Action PlayerClanChanged;

		/// <summary>
		/// Raised with the clan the server described after RequestClanInfo.
		/// </summary>
		public event Action<IClanDataFull> ClanInfoReceived;

		/// <summary>
		/// Raised with the new text when the player's clan's message of the day changes.
		/// </summary>
		public event Action<string> MessageOfTheDayChanged;

		public void DispatchMessageOfTheDayChanged(string message)
		{
			if (MessageOfTheDayChanged != null)
			{
				MessageOfTheDayChanged(message);
			}
		}

		public void DispatchPlayerEntersOrLeavesClan()
		{
			if (PlayerEntersOrLeavesClan != null)
			{
				PlayerEntersOrLeavesClan();
			}
		}

		public void DispatchPlayerClanChanged()
		{
			if (PlayerClanChanged != null)
			{
				PlayerClanChanged();
			}
		}

		public void DispatchClanInfoReceived(IClanDataFull clan)
		{
			if (ClanInfoReceived != null)
			{
				ClanInfoReceived(clan);
			}
		}
	}
}
