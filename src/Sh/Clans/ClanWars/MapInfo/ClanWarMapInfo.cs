namespace Sh.Clans.ClanWars.MapInfo
{
	/// <summary>
	/// The map of one clan war.
	/// </summary>
	public class ClanWarMapInfo
	{
		public ClanWarMapInfo(long clanWarId)
		{
			this.ClanWarId = clanWarId;
		}

		public long ClanWarId
		{
			get;
			private set;
		}
	}
}
