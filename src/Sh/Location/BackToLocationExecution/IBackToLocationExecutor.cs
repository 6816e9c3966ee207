namespace Sh.Location.BackToLocationExecution
{
	/// <summary>
	/// Takes the player back to their location after a battle or a visit.
	/// </summary>
	public interface IBackToLocationExecutor
	{
		void Dispose();
	}
}
