namespace Sh.Chat
{
	/// <summary>
	/// Feeds the tourney channel with the new messages of the current tourney.
	/// </summary>
	public class NewTourneyChatMessages
	{
		private readonly IMutableChannelChat _chat;

		public NewTourneyChatMessages(IMutableChannelChat chat)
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
