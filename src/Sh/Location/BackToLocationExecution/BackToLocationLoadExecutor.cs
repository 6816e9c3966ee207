namespace Sh.Location.BackToLocationExecution
{
	/// <summary>
	/// Goes back to the location by loading it again.
	/// </summary>
	public class BackToLocationLoadExecutor : IBackToLocationExecutor
	{
		public void Dispose()
		{
		}
	}
}
