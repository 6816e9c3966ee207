namespace Sh.Clans.ClanWars
{
	/// <summary>
	/// The clan war the player's clan takes part in, if any. ClanWarId is 0 when there is none.
	/// </summary>
	public class ClanWarShortInfo
	{
		public long ClanWarId
		{
			get;
			internal set;
		}

		public bool IsClanWarActive()
		{
			return this.ClanWarId != 0;
		}
	}
}
