namespace Sh.Battle
{
	/// <summary>
	/// The battle being played, if any, read as Main.Instance.BattleState; a reload clears it.
	/// </summary>
	public class BattleState
	{
		public BattleData CurrentBattle { get; set; }

		public void ClearBattle()
		{
			CurrentBattle = null;
		}
	}
}
