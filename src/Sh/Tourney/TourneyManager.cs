namespace Sh.Tourney
{
	/// <summary>
	/// The tourney state of the session: seasons, tops, the player's participation.
	/// </summary>
	public class TourneyManager : ITimeDependentBehaviour
	{
		public void UpdateGameTime()
		{
		}

		public TimeDependentType GetTimeDependentType()
		{
			return TimeDependentType.SessionBehaviour;
		}

		public int GetTimeDependentId()
		{
			return (int)TimeDependentsBehavioursTable.SessionBehaviours.TourneyManager;
		}

		public void Dispose()
		{
		}
	}
}
