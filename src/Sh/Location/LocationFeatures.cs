namespace Sh.Location
{
	/// <summary>
	/// The features the server enables for the player's location.
	/// </summary>
	public class LocationFeatures : ITimeDependentBehaviour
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
			return (int)TimeDependentsBehavioursTable.SessionBehaviours.LocationFeatures;
		}

		public void Clear()
		{
		}
	}
}
