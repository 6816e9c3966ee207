namespace Sh.ABTesting
{
	/// <summary>
	/// The A/B test groups the server assigns the player.
	/// </summary>
	public class ABTestingManager
	{
		public void Dispose()
		{
		}
	}
}
