using System.Collections.Generic;
using Sh.Settings;

namespace Sh
{
	/// <summary>
	/// The location's bounds by throne grade, built from the location_bounds section on every
	/// settings load. A grade takes the entry with the highest throne grade not above it, and a
	/// grade below every entry takes the section's own rectangle.
	/// </summary>
	public static class LocationBoundsMap
	{
		private static LocationBounds _defaultBounds = LocationBounds.DefaultInstance;

		/// <summary>
		/// Sorted by throne grade; an entry listed twice for a grade keeps the later one.
		/// </summary>
		private static readonly SortedList<int, LocationBounds> _boundsByThroneGrade = new SortedList<int, LocationBounds>();

		public static void Initialize(LocationBounds bounds)
		{
			_boundsByThroneGrade.Clear();
			_defaultBounds = bounds ?? LocationBounds.DefaultInstance;
			foreach (var entry in _defaultBounds.ByThroneGradeList)
			{
				_boundsByThroneGrade[entry.ThroneGrade] = entry.Bounds;
			}
		}

		public static LocationBounds GetBoundsByThroneGrade(int throneGrade)
		{
			var result = _defaultBounds;
			foreach (var entry in _boundsByThroneGrade)
			{
				if (entry.Key > throneGrade)
				{
					break;
				}
				result = entry.Value;
			}

			return result;
		}
	}
}
