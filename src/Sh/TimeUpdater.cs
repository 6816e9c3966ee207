using System;
using System.Collections.Generic;

namespace Sh
{
	/// <summary>
	/// Steps its collections each time GameTime.SecondsFromStart moves on; Main drives it from its
	/// Update. The location's collection is held apart, so a reload can stop it while the
	/// session's collections keep running.
	/// </summary>
	public class TimeUpdater : ITimeUpdater
	{
		private readonly List<TimedObjectCollection> _collections = new List<TimedObjectCollection>();

		private TimedObjectCollection _locationCollection;

		private int _lastStepSecond;

		public event Action TimeStepPerformed;

		public TimeUpdater()
		{
			this._lastStepSecond = GameTime.SecondsFromStart;
		}

		public void AddCollection(TimedObjectCollection collection)
		{
			if (!this._collections.Contains(collection))
			{
				this._collections.Add(collection);
			}
		}

		public void RemoveCollection(TimedObjectCollection collection)
		{
			this._collections.Remove(collection);
		}

		/// <summary>
		/// The collection replaces any location collection that was being stepped.
		/// </summary>
		public void StartUpdatingLocation(TimedObjectCollection locationCollection)
		{
			this._locationCollection = locationCollection;
		}

		public void StopUpdatingLocation()
		{
			this._locationCollection = null;
		}

		/// <summary>
		/// One step per call at most, even after a long frame, so behaviours read the current time
		/// once instead of catching up second by second.
		/// </summary>
		public void Update()
		{
			int second = GameTime.SecondsFromStart;
			if (second == this._lastStepSecond)
			{
				return;
			}
			this._lastStepSecond = second;

			// Collections may be added or removed by the behaviours they step.
			foreach (TimedObjectCollection collection in this._collections.ToArray())
			{
				collection.UpdateGameTime();
			}
			if (this._locationCollection != null)
			{
				this._locationCollection.UpdateGameTime();
			}
			if (this.TimeStepPerformed != null)
			{
				this.TimeStepPerformed();
			}
		}
	}
}
