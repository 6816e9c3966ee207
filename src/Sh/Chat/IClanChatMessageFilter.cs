namespace Sh.Chat
{
	/// <summary>
	/// Which kinds of automatic messages the player lets into the clan chat.
	/// </summary>
	public interface IClanChatMessageFilter
	{
		bool IsTourneyMessagesEnabled();

		bool IsClanWarMessagesEnabled();

		bool IsClanWarNewMessagesEnabled();

		void SetTourneyMessagesEnabled(bool enabled);

		void SetClanWarMessagesEnabled(bool enabled);

		void SetClanWarNewMessagesEnabled(bool enabled);
	}
}
