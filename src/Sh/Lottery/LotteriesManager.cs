namespace Sh.Lottery
{
	/// <summary>
	/// The lotteries of the session.
	/// </summary>
	public class LotteriesManager
	{
		public void Dispose()
		{
		}
	}
}
