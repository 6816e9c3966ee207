using System.Collections.Generic;

namespace Sh.Clans.ClanWars.MapInfo
{
	/// <summary>
	/// The clan war maps opened in the session, by clan war id, so that reopening a map keeps what
	/// the client already knows of it.
	/// </summary>
	public class ClanWarMapsCache
	{
		private readonly Dictionary<long, ClanWarMapInfo> _maps = new Dictionary<long, ClanWarMapInfo>();

		public ClanWarMapInfo GetOrCreate(long clanWarId)
		{
			ClanWarMapInfo map;
			if (!this._maps.TryGetValue(clanWarId, out map))
			{
				map = new ClanWarMapInfo(clanWarId);
				this._maps.Add(clanWarId, map);
			}
			return map;
		}

		public void Dispose()
		{
			this._maps.Clear();
		}
	}
}
