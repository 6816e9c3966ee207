using Sh.Chat;

namespace Sh.Clans
{
	/// <summary>
	/// Keeps the clan chat channel updating only while the player is in a clan.
	/// </summary>
	public class ClanEventsToChatAdapter
	{
		private readonly IClanManager _clanManager;

		private readonly IMutableChannelChat _chat;

		public ClanEventsToChatAdapter(IClanManager clanManager, IMutableChannelChat chat)
		{
			this._clanManager = clanManager;
			this._chat = chat;
			this._clanManager.EventDispatcher.PlayerEntersOrLeavesClan += this.OnPlayerEntersOrLeavesClan;
			this.OnPlayerEntersOrLeavesClan();
		}

		public void Dispose()
		{
			this._clanManager.EventDispatcher.PlayerEntersOrLeavesClan -= this.OnPlayerEntersOrLeavesClan;
			this._chat.AutoUpdate = false;
		}

		private void OnPlayerEntersOrLeavesClan()
		{
			this._chat.AutoUpdate = this._clanManager.GetPlayerClanSafe().Id != 0;
		}
	}
}
