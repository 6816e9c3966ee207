namespace Sh
{
	/// <summary>
	/// The player's wishes (requests for help that friends and clan members fulfil). Disposed on
	/// every reload, since the location's wishes come again with it.
	/// </summary>
	public class WishesManager : ITimeDependentBehaviour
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
			return (int)TimeDependentsBehavioursTable.SessionBehaviours.WishesManager;
		}

		public void Dispose()
		{
		}
	}
}
