namespace Sh.CommanderPath
{
	/// <summary>
	/// The commander paths of the session.
	/// </summary>
	public class CommanderPathsManager
	{
		public void Dispose()
		{
		}
	}
}
