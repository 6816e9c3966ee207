namespace Sh.Festivals
{
	/// <summary>
	/// The festivals of the session.
	/// </summary>
	public class FestivalManager : ITimeDependentBehaviour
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
			return (int)TimeDependentsBehavioursTable.SessionBehaviours.FestivalManager;
		}
	}
}
