namespace Sh
{
	/// <summary>
	/// An object stepped once per game-time tick by the collection it is added to. The type says
	/// which collection may hold it; the id is unique among the behaviours of that type.
	/// </summary>
	public interface ITimeDependentBehaviour
	{
		void UpdateGameTime();

		TimeDependentType GetTimeDependentType();

		int GetTimeDependentId();
	}
}
