using System;
using Sh.UnityUI;

namespace Sh.Chat
{
	/// <summary>
	/// A message of a chat channel and the view type that shows it.
	/// </summary>
	public interface IChatMessage
	{
		bool ShouldBeIgnored();

		Type GetViewType();

		long GetId();

		int GetTime();

		int GetSortTime();

		IChatMessageAuthor GetAuthor();

		CharacterTooltipContext CreateTooltipContext();
	}
}
