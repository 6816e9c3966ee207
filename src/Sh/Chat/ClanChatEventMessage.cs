using System;
using Sh.Clans;
using Sh.UnityUI;

namespace Sh.Chat
{
	/// <summary>
	/// A clan event shown in the clan chat as a line of text from the member who caused it.
	/// </summary>
	public class ClanChatEventMessage : IChatMessage
	{
		private readonly AbstractClanEvent _clanEvent;
		private readonly string _text;
		private readonly IChatMessageAuthor _author;

		public ClanChatEventMessage(AbstractClanEvent clanEvent, string text)
		{
			_clanEvent = clanEvent;
			_text = text;
			_author = new ChatMessageAuthor(clanEvent.Initiator.GameId);
		}

		public string GetText()
		{
			return _text;
		}

		public bool ShouldBeIgnored()
		{
			return _author.IsIgnored();
		}

		public Type GetViewType()
		{
			return typeof(ClanEventChatMessageView);
		}

		public long GetId()
		{
			return _clanEvent.Id;
		}

		public int GetTime()
		{
			return _clanEvent.CreateTime;
		}

		public int GetSortTime()
		{
			return _clanEvent.CreateTime;
		}

		public IChatMessageAuthor GetAuthor()
		{
			return _author;
		}

		/// <summary>
		/// Null for an event no member caused.
		/// </summary>
		public CharacterTooltipContext CreateTooltipContext()
		{
			var initiator = _clanEvent.Initiator;
			return initiator.GameId != 0 ? new CharacterTooltipContext(CharacterTooltipContext.Type.Clan, initiator) : null;
		}
	}
}
