namespace Sh.News
{
	/// <summary>
	/// A message of the news list (an offer's purchase, a present, a clan war result, ...); the session's
	/// news aggregator holds them.
	/// </summary>
	public interface INewsMessage
	{
	}
}
