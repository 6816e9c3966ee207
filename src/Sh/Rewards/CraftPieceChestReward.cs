/*
 * Turns a craft piece reward into a chest entry with a fixed amount.
 */
using Sh.Settings;

namespace Sh.Rewards
{
	/// <summary>
	/// Chest entry for craft pieces.
	/// </summary>
	public class CraftPieceChestReward : BaseChestReward
	{
		/// <summary>
		/// The range's minimum and maximum are both the piece count from the CraftPieceReward
		/// extension, so the amount shown does not vary.
		/// </summary>
		private CraftPieceChestReward(Reward reward) : base(reward.Type, new Range(reward.GetExtension(ServerInteraction.CraftPieceReward.Ext).Count, reward.GetExtension(ServerInteraction.CraftPieceReward.Ext).Count))
		{
		}

		public static CraftPieceChestReward Create(Reward reward)
		{
			return new CraftPieceChestReward(reward);
		}
	}
}
