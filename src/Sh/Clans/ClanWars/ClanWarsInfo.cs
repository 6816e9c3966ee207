using System;

namespace Sh.Clans.ClanWars
{
	/// <summary>
	/// What the client knows of the player's clan wars.
	/// </summary>
	public class ClanWarsInfo
	{
		private readonly ClanWarShortInfo _shortInfo = new ClanWarShortInfo();

		public ClanWarShortInfo ShortInfo
		{
			get
			{
				return this._shortInfo;
			}
		}

		/// <summary>
		/// Raised when another member started or stopped the clan's search for a clan war.
		/// </summary>
		public event Action StateChangedByClanEvent;

		public void ClanEventAboutStateWasReceived()
		{
			if (StateChangedByClanEvent != null)
			{
				StateChangedByClanEvent();
			}
		}
	}
}
