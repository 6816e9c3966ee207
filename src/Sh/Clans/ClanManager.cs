using Sh.Clans.ClanWars;

namespace Sh.Clans
{
	/// <summary>
	/// The player's clan and its clan wars for the session.
	/// </summary>
	public class ClanManager : IClanManager
	{
		private static readonly IClanData NoClan = new EmptyClan();

		private readonly ClanEventDispatcher _eventDispatcher = new ClanEventDispatcher();

		private ClanWarsInfo _clanWars = new ClanWarsInfo();

		private IClanData _playerClan;

		public ClanEventDispatcher EventDispatcher
		{
			get
			{
				return this._eventDispatcher;
			}
		}

		public ClanWarsInfo ClanWars
		{
			get
			{
				return this._clanWars;
			}
		}

		public IClanData GetPlayerClanSafe()
		{
			return this._playerClan ?? NoClan;
		}

		public void Dispose()
		{
			this._playerClan = null;
			this._clanWars = new ClanWarsInfo();
		}

		private class EmptyClan : IClanData
		{
			public int Id
			{
				get
				{
					return 0;
				}
			}
		}
	}
}
