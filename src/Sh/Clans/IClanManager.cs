using Sh.Clans.ClanWars;

namespace Sh.Clans
{
	/// <summary>
	/// The player's clan and its clan wars.
	/// </summary>
	public interface IClanManager
	{
		ClanEventDispatcher EventDispatcher { get; }

		ClanWarsInfo ClanWars { get; }

		/// <summary>
		/// The player's clan's event feed, shown in the clan chat.
		/// </summary>
		ClanEvents Events { get; }

		/// <summary>
		/// The player's clan, or a clan with Id 0 when the player is in none.
		/// </summary>
		IClanData GetPlayerClanSafe();

		bool IsPlayerInClan();

		IClanData GetPlayerClan();

		ClanRole GetPlayerRole();

		void RequestClanInfo(int clanId);

		void TryJoinClan(IClanData clan);

		void LeaveClan();

		ClanDonateSystem GetDonateSystem();

		/// <summary>
		/// True while the location has no clan hall, so no resource can be requested.
		/// </summary>
		bool IsLocked();

		/// <summary>
		/// The player's clan's message of the day; empty when there is none.
		/// </summary>
		string GetMessageOfTheDay();

		/// <summary>
		/// Sends a new message of the day (null clears it); false when the player's role may not.
		/// </summary>
		bool TrySendClanMessageOfTheDay(string message);

		/// <summary>
		/// False while the player keeps the message hidden since it last changed.
		/// </summary>
		bool ShouldShowMessageOfTheDay();

		void Dispose();
	}
}
