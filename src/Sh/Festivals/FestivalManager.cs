using System.Collections.Generic;

namespace Sh.Festivals
{
	/// <summary>
	/// The festivals of the session.
	/// </summary>
	public class FestivalManager : ITimeDependentBehaviour
	{
		private readonly HashSet<int> _activeFestivalIds = new HashSet<int>();

		public bool HasActiveFestival(int festivalId)
		{
			return _activeFestivalIds.Contains(festivalId);
		}

		public void UpdateGameTime()
		{
		}

		public TimeDependentType GetTimeDependentType()
		{
			return TimeDependentType.SessionBehaviour;
		}

		public int GetTimeDependentId()
		{
			return (int)TimeDependentsBehavioursTable.SessionBehaviours.FestivalManager;
		}
	}
}
