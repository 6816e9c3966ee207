namespace Sh.Chat
{
	/// <summary>
	/// Feeds the clan war channel with the new messages of the current clan war.
	/// </summary>
	public class NewClanWarChatMessages
	{
		private readonly IMutableChannelChat _chat;

		public NewClanWarChatMessages(IMutableChannelChat chat)
		{
			this._chat = chat;
		}

		public void SubscribeAutoUpdate()
		{
			this._chat.AutoUpdate = true;
		}

		public void Dispose()
		{
			this._chat.AutoUpdate = false;
		}
	}
}
