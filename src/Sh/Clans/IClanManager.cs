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

		void Dispose();
	}
}
