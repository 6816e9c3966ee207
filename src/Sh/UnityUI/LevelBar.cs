namespace Sh.UnityUI
{
	/// <summary>
	/// The player's level bar in a screen's HUD; the type says which screen shows it.
	/// </summary>
	public class LevelBar
	{
		public enum LevelBarType
		{
			Location,
			BattleMap
		}
	}
}
