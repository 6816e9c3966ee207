namespace Sh.Chat
{
	/// <summary>
	/// The player's clan chat filter, kept in the account's shared data; every kind is on until
	/// the player turns it off.
	/// </summary>
	public class ClanChatMessageFilter : IClanChatMessageFilter
	{
		private const string TourneyKey = "ClanChatFilter.TourneyOff";
		private const string ClanWarKey = "ClanChatFilter.ClanWarOff";
		private const string ClanWarNewKey = "ClanChatFilter.ClanWarNewOff";

		public bool IsTourneyMessagesEnabled()
		{
			return !SharedData.AccountDependent.LoadBool(TourneyKey);
		}

		public bool IsClanWarMessagesEnabled()
		{
			return !SharedData.AccountDependent.LoadBool(ClanWarKey);
		}

		public bool IsClanWarNewMessagesEnabled()
		{
			return !SharedData.AccountDependent.LoadBool(ClanWarNewKey);
		}

		public void SetTourneyMessagesEnabled(bool enabled)
		{
			SharedData.AccountDependent.SaveBool(TourneyKey, !enabled);
		}

		public void SetClanWarMessagesEnabled(bool enabled)
		{
			SharedData.AccountDependent.SaveBool(ClanWarKey, !enabled);
		}

		public void SetClanWarNewMessagesEnabled(bool enabled)
		{
			SharedData.AccountDependent.SaveBool(ClanWarNewKey, !enabled);
		}
	}
}
