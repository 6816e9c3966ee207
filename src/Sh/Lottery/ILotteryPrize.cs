using Sh.Settings;

namespace Sh.Lottery
{
	/// <summary>
	/// One prize of a lottery; GetReward or GetTemplate is read according to PrizeType.
	/// </summary>
	public interface ILotteryPrize
	{
		LotteryPrizeType PrizeType { get; }
		Reward GetReward();
		EquipmentTemplate GetTemplate();
	}
}
