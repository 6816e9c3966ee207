using Sh.Settings;

namespace Sh.Rewards
{
	/// <summary>
	/// Chest entry for one rune; entries of the same rune merge.
	/// </summary>
	public class RuneChestReward : BaseChestReward
	{
		private readonly int _runeId;

		public RuneChestReward(Reward reward) : base(reward.Type, new Range(1, 1))
		{
			_runeId = reward.GetExtension(RuneReward.Ext).RuneId;
		}

		protected override int GetMergeKey()
		{
			return _runeId;
		}
	}
}
