using Sh.Settings;

namespace Sh.Rewards
{
	/// <summary>
	/// Chest entry for a voting reward.
	/// </summary>
	public class VotingChestReward : BaseChestReward
	{
		public VotingChestReward(Reward reward) : base(reward.Type, new Range(1, 1))
		{
		}
	}
}
