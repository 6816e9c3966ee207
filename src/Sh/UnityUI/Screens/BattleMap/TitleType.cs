namespace Sh.UnityUI.Screens.BattleMap
{
	/// <summary>
	/// How a locked zone's title is drawn: as plain text or on a tape.
	/// </summary>
	public enum TitleType
	{
		Text,
		Tape
	}
}
