using Sh.Settings;

namespace Sh.Rewards
{
	/// <summary>
	/// Chest entry for one castle customization.
	/// </summary>
	public class CastleCustomizationChestReward : BaseChestReward
	{
		public CastleCustomizationChestReward() : base(Reward.Types.Type.CASTLE_CUSTOMIZE, new Range(1, 1))
		{
		}
	}
}
