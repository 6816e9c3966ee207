using System;
using System.Collections.Generic;

namespace Sh.Festivals.TravelZone
{
	/// <summary>
	/// The travel zones that running festivals add to the travel map, by zone id. Disposing it
	/// with the session forgets them, so the next session starts with none.
	/// </summary>
	public class FestivalTravelZonesManager : IDisposable
	{
		private readonly HashSet<int> _activeZoneIds = new HashSet<int>();

		public void Dispose()
		{
			_activeZoneIds.Clear();
		}
	}
}
