namespace Sh.Chat
{
	/// <summary>
	/// The player who wrote a chat message.
	/// </summary>
	public class ChatMessageAuthor : IChatMessageAuthor
	{
		public readonly int GameId;

		public ChatMessageAuthor(int gameId)
		{
			GameId = gameId;
		}

		/// <summary>
		/// The client keeps no ignore list, so no author is ignored.
		/// </summary>
		public bool IsIgnored()
		{
			return false;
		}
	}
}
