namespace Sh
{
	/// <summary>
	/// The session's managers that change with game time.
	/// </summary>
	public class SessionTimedObjectCollection : TimedObjectCollection
	{
		protected override TimeDependentType Type
		{
			get
			{
				return TimeDependentType.SessionBehaviour;
			}
		}
	}
}
