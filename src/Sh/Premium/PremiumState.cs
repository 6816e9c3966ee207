namespace Sh.Premium
{
	/// <summary>
	/// The player's premium account state.
	/// </summary>
	public class PremiumState : ITimeDependentBehaviour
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
			return (int)TimeDependentsBehavioursTable.SessionBehaviours.PremiumState;
		}
	}
}
