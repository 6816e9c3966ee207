using Sh.Settings;

namespace Sh.Rewards
{
	/// <summary>
	/// Chest entry for one equipment item.
	/// </summary>
	public class EquipmentChestReward : BaseChestReward
	{
		public EquipmentChestReward(Reward reward) : base(reward.Type, new Range(1, 1))
		{
		}
	}
}
