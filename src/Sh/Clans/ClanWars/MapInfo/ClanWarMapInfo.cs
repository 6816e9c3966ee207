using System.Collections.Generic;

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

		/// <summary>
		/// The clans of the war by id.
		/// </summary>
		public readonly Dictionary<int, IClanData> Clans = new Dictionary<int, IClanData>();

		/// <summary>
		/// The points of the war's map, as the clan's info last gave them.
		/// </summary>
		public readonly List<ClanWarPointInfo> Points = new List<ClanWarPointInfo>();

		public void SetPoints(IEnumerable<Sh.ServerInteraction.ClanWarPoint> points)
		{
			Points.Clear();
			foreach (Sh.ServerInteraction.ClanWarPoint point in points)
			{
				Points.Add(new ClanWarPointInfo(point, this));
			}
		}

		private readonly Dictionary<int, List<ClanWarBattleWrapper>> _battlesByPoint = new Dictionary<int, List<ClanWarBattleWrapper>>();

		public IEnumerable<ClanWarBattleWrapper> GetBattlesInPoint(int pointId)
		{
			List<ClanWarBattleWrapper> battles;
			return _battlesByPoint.TryGetValue(pointId, out battles) ? battles : new List<ClanWarBattleWrapper>();
		}
	}
}
