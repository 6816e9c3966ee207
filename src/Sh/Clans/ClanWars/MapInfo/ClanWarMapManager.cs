namespace Sh.Clans.ClanWars.MapInfo
{
	/// <summary>
	/// Serves the map of one clan war while its state is entered; made on each entry and
	/// destroyed on exit (or when the location goes without an exit), which may come twice.
	/// </summary>
	public class ClanWarMapManager
	{
		public ClanWarMapManager(ClanWarMapInfo info)
		{
			this.Info = info;
		}

		public ClanWarMapInfo Info
		{
			get;
			private set;
		}

		public bool IsDestroyed
		{
			get;
			private set;
		}

		public void Destroy()
		{
			this.IsDestroyed = true;
		}
	}
}
