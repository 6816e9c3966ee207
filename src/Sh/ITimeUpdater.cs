using System;

namespace Sh
{
	/// <summary>
	/// Steps the held time dependent collections once per game-time second.
	/// </summary>
	public interface ITimeUpdater
	{
		/// <summary>
		/// Raised after every step, once all held collections were stepped.
		/// </summary>
		event Action TimeStepPerformed;

		void AddCollection(TimedObjectCollection collection);

		void RemoveCollection(TimedObjectCollection collection);

		/// <summary>
		/// Steps the loaded location's collection, in place of any earlier one.
		/// </summary>
		void StartUpdatingLocation(TimedObjectCollection locationCollection);

		/// <summary>
		/// Stops stepping the loaded location's collection, e.g. when the location is unloaded.
		/// </summary>
		void StopUpdatingLocation();
	}
}
