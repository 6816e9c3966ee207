namespace Sh.Lottery
{
	/// <summary>
	/// What a lottery prize gives: a plain reward or an equipment template.
	/// </summary>
	public enum LotteryPrizeType
	{
		Reward,
		Template
	}
}
