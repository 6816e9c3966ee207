namespace Sh
{
	/// <summary>
	/// The voting the server offers the player.
	/// </summary>
	public class VoteController
	{
		public void Dispose()
		{
		}
	}
}
