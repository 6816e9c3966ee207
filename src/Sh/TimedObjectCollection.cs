using System;
using System.Collections.Generic;

namespace Sh
{
	/// <summary>
	/// The time dependent behaviours of one lifetime (session or location), stepped in id order.
	/// Adding a behaviour whose id is already held replaces the old one.
	/// </summary>
	public abstract class TimedObjectCollection
	{
		private readonly SortedDictionary<int, ITimeDependentBehaviour> _behaviours = new SortedDictionary<int, ITimeDependentBehaviour>();

		protected abstract TimeDependentType Type { get; }

		public void AddBehaviour(ITimeDependentBehaviour behaviour)
		{
			if (behaviour.GetTimeDependentType() != this.Type)
			{
				throw new ArgumentException(behaviour.GetType().Name + " is a " + behaviour.GetTimeDependentType() + ", not a " + this.Type);
			}
			this._behaviours[behaviour.GetTimeDependentId()] = behaviour;
		}

		public void RemoveBehaviour(ITimeDependentBehaviour behaviour)
		{
			ITimeDependentBehaviour held;
			if (this._behaviours.TryGetValue(behaviour.GetTimeDependentId(), out held) && held == behaviour)
			{
				this._behaviours.Remove(behaviour.GetTimeDependentId());
			}
		}

		/// <summary>
		/// A behaviour may add or remove behaviours while it is stepped; the step goes over the
		/// ones held when it began.
		/// </summary>
		public void UpdateGameTime()
		{
			foreach (ITimeDependentBehaviour behaviour in new List<ITimeDependentBehaviour>(this._behaviours.Values))
			{
				behaviour.UpdateGameTime();
			}
		}

		public void Reset()
		{
			this._behaviours.Clear();
		}
	}
}
