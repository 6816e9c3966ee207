namespace Sh
{
	/// <summary>
	/// Keeps the result of the last battle for the screens shown after it; the session creates one
	/// and drops it with the session. Its reading and writing join with the battle files.
	/// </summary>
	public class LastBattleResultHolder
	{
	}
}
