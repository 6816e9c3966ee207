namespace Sh.Crusade
{
	/// <summary>
	/// The crusade state of the session.
	/// </summary>
	public class CrusadeManager : ITimeDependentBehaviour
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
			return (int)TimeDependentsBehavioursTable.SessionBehaviours.CrusadeManager;
		}

		public void Dispose()
		{
		}
	}
}
