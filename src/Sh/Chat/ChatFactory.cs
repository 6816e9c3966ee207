using Sh.ServerInteraction;

namespace Sh.Chat
{
	/// <summary>
	/// Builds the client's chat objects from the server's chat messages.
	/// </summary>
	public static class ChatFactory
	{
		public static IChatMessageAuthor CreateAuthor(ChatMsg message)
		{
			return new ChatMessageAuthor(message.AuthorId);
		}
	}
}
