using Sh.Settings;

namespace Sh.Rewards
{
	/// <summary>
	/// Chest entry for one equipment look.
	/// </summary>
	public class EquipmentViewChestReward : BaseChestReward
	{
		public EquipmentViewChestReward(Reward reward) : base(reward.Type, new Range(1, 1))
		{
		}
	}
}
