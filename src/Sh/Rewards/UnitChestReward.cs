using Sh.Settings;

namespace Sh.Rewards
{
	/// <summary>
	/// Chest entry for one unit.
	/// </summary>
	public class UnitChestReward : BaseChestReward
	{
		public UnitChestReward() : base(Reward.Types.Type.UNIT_REWARD, new Range(1, 1))
		{
		}
	}
}
