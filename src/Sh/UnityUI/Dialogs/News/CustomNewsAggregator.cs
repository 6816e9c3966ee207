namespace Sh.UnityUI.Dialogs.News
{
	/// <summary>
	/// Gathers the news the client makes itself (offers, rewards, presents) beside the server's.
	/// </summary>
	public class CustomNewsAggregator
	{
		public void Dispose()
		{
		}
	}
}
