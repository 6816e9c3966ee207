namespace Sh.Clans.ClanWars
{
	/// <summary>
	/// What the client knows of the player's clan wars.
	/// </summary>
	public class ClanWarsInfo
	{
		private readonly ClanWarShortInfo _shortInfo = new ClanWarShortInfo();

		public ClanWarShortInfo ShortInfo
		{
			get
			{
				return this._shortInfo;
			}
		}
	}
}
