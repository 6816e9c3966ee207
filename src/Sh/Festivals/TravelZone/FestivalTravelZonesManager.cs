using System;
using System.Collections.Generic;
using System.Linq;

namespace Sh.Festivals.TravelZone
{
	/// <summary>
	/// The travel zones that running festivals add to the travel map, by zone id. Disposing it
	/// with the session forgets them, so the next session starts with none.
	/// </summary>
	public class FestivalTravelZonesManager : IDisposable
	{
		private readonly List<FestivalContentTravelZoneProvider> _zones = new List<FestivalContentTravelZoneProvider>();

		public void Add(FestivalContentTravelZoneProvider zone)
		{
			if (!_zones.Contains(zone))
			{
				_zones.Add(zone);
			}
		}

		public void Remove(FestivalContentTravelZoneProvider zone)
		{
			_zones.Remove(zone);
		}

		public bool HasActive()
		{
			return _zones.Count > 0;
		}

		/// <summary>
		/// The first enabled zone; a zone of a restricted festival only when no other is running.
		/// </summary>
		public FestivalContentTravelZoneProvider GetFirstAvailable()
		{
			return _zones.FirstOrDefault(zone => zone.IsEnabled) ?? _zones.FirstOrDefault();
		}

		public IList<FestivalContentTravelZoneProvider> GetFestivalZones()
		{
			return _zones.ToList();
		}

		public void Dispose()
		{
			_zones.Clear();
		}
	}
}
