using Sh.Settings;

namespace Sh.Rewards
{
	/// <summary>
	/// Chest entry for a premium period.
	/// </summary>
	public class PremiumChestReward : BaseChestReward
	{
		public PremiumChestReward(Reward reward) : base(reward.Type, new Range(1, 1))
		{
		}
	}
}
