namespace Sh
{
	/// <summary>
	/// Keeps the result of the last battle for the screens shown after it; the session creates one
	/// and drops it with the session. Its reading and writing join with the battle files.
	/// </summary>
	public class LastBattleResultHolder
	{
		private Sh.ServerInteraction.BattleResult _result;

		/// <summary>
		/// The last battle's result; null before any battle of this session ended.
		/// </summary>
		public Sh.ServerInteraction.BattleResult Get()
		{
			return _result;
		}

		public void Set(Sh.ServerInteraction.BattleResult result)
		{
			_result = result;
		}
	}
}
