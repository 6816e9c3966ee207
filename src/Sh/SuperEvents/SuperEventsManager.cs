namespace Sh.SuperEvents
{
	/// <summary>
	/// The super events of the session.
	/// </summary>
	public class SuperEventsManager : ITimeDependentBehaviour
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
			return (int)TimeDependentsBehavioursTable.SessionBehaviours.SuperEventsManager;
		}

		public void Dispose()
		{
		}
	}
}
