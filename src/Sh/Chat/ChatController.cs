using System.Collections.Generic;
using Sh.ServerInteraction;

namespace Sh.Chat
{
	/// <summary>
	/// The session's chat channels, one for each chat type, made when first asked for.
	/// </summary>
	public class ChatController
	{
		private readonly Dictionary<ChatType, ChannelChat> _channels = new Dictionary<ChatType, ChannelChat>();

		/// <summary>
		/// Stops every channel's automatic update and forgets the channels.
		/// </summary>
		public void Dispose()
		{
			foreach (ChannelChat channel in this._channels.Values)
			{
				channel.AutoUpdate = false;
			}
			this._channels.Clear();
		}

		private readonly ClanChatMessageFilter _clanFilter = new ClanChatMessageFilter();

		public IClanChatMessageFilter GetClanFilter()
		{
			return this._clanFilter;
		}

		protected IMutableChannelChat GetOrCreate(ChatType type)
		{
			ChannelChat channel;
			if (!this._channels.TryGetValue(type, out channel))
			{
				channel = new ChannelChat();
				this._channels.Add(type, channel);
			}
			return channel;
		}

		private class ChannelChat : IMutableChannelChat
		{
			public bool AutoUpdate
			{
				get;
				set;
			}
		}
	}
}
