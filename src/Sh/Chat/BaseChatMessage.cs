/*
 * Base for typed chat messages. Init stores the raw message, pulls the type-specific payload
 * through GetExtension and creates the author. The view type comes from the generic parameter, and
 * a message whose author is ignored reports ShouldBeIgnored.
 */
using Google.ProtocolBuffers;
using Sh.ServerInteraction;
using Sh.UnityUI;
using System;

namespace Sh.Chat
{
	public abstract class BaseChatMessage<TProtoMessage, TChatMessage, TChatMessageView> : IChatMessage
		where TProtoMessage : IMessageLite
		where TChatMessage : class, IChatMessage
		where TChatMessageView : ChatCarouselItemContent<TChatMessage>
	{
		protected abstract TProtoMessage GetExtension(ChatMsgBody message);
		public abstract CharacterTooltipContext CreateTooltipContext();

		protected TProtoMessage Extension { get; private set; }

		private IChatMessageAuthor _author;
		private ChatMsg _message;

		/// <summary>
		/// Must be called before any getter, since the getters read the fields set here.
		/// </summary>
		public void Init(ChatMsg data)
		{
			_message = data;
			Extension = GetExtension(data.Body);
			_author = ChatFactory.CreateAuthor(data);
		}

		public bool ShouldBeIgnored()
		{
			return GetAuthor().IsIgnored();
		}

		public Type GetViewType()
		{
			return typeof(TChatMessageView);
		}

		public long GetId()
		{
			return _message.MsgId;
		}

		public int GetTime()
		{
			return _message.SendTime;
		}

		/// <summary>
		/// Sorts by send time by default; subclasses may override this.
		/// </summary>
		public virtual int GetSortTime()
		{
			return _message.SendTime;
		}

		public IChatMessageAuthor GetAuthor()
		{
			return _author;
		}
	}
}
