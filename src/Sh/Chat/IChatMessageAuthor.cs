namespace Sh.Chat
{
	/// <summary>
	/// Who wrote a chat message.
	/// </summary>
	public interface IChatMessageAuthor
	{
		bool IsIgnored();
	}
}
