using Sh.Settings;

namespace Sh.Rewards
{
	/// <summary>
	/// Chest entry for one gemstone.
	/// </summary>
	public class GemstoneChestReward : BaseChestReward
	{
		public GemstoneChestReward(Reward reward) : base(reward.Type, new Range(1, 1))
		{
		}
	}
}
