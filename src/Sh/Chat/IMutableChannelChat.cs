namespace Sh.Chat
{
	/// <summary>
	/// One chat channel as its feeders see it: they turn its automatic update on or off.
	/// </summary>
	public interface IMutableChannelChat
	{
		bool AutoUpdate { get; set; }
	}
}
