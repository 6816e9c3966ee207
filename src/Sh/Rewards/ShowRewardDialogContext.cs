using Sh.CommanderPath;

namespace Sh.Rewards
{
	/// <summary>
	/// Where a reward info dialog is opened from: a commander path node or a plain reward.
	/// </summary>
	public class ShowRewardDialogContext
	{
		public readonly bool IsLotteryPrize;
		public readonly CommanderPathController.CommanderPathNodeWrapper CommanderPathNode;

		private ShowRewardDialogContext(bool isLotteryPrize, CommanderPathController.CommanderPathNodeWrapper commanderPathNode)
		{
			IsLotteryPrize = isLotteryPrize;
			CommanderPathNode = commanderPathNode;
		}

		public bool IsCommanderPathReward
		{
			get { return CommanderPathNode != null; }
		}

		public static ShowRewardDialogContext CreateDefault()
		{
			return new ShowRewardDialogContext(false, null);
		}

		public static ShowRewardDialogContext CreateForCommanderPath(CommanderPathController.CommanderPathNodeWrapper node)
		{
			return new ShowRewardDialogContext(false, node);
		}
	}
}
