namespace Sh
{
	/// <summary>
	/// The loaded location's objects that change with game time.
	/// </summary>
	public class LocationTimedObjectCollection : TimedObjectCollection
	{
		protected override TimeDependentType Type
		{
			get
			{
				return TimeDependentType.LocationBehaviour;
			}
		}
	}
}
