using Sh.Festivals.TravelZone;

namespace Sh.BattleMap
{
	/// <summary>
	/// The travel map's state for the whole run, read as Main.Instance.TravelMap.
	/// </summary>
	public class TravelMapManager
	{
		public FestivalTravelZonesManager FestivalZones { get; private set; }

		public TravelMapManager()
		{
			FestivalZones = new FestivalTravelZonesManager();
		}
	}
}
