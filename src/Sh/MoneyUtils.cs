using Sh.Settings;

namespace Sh
{
	/// <summary>
	/// Money conversions read the convert_prices section through a cache taken on first use, so a
	/// settings reload must reset it (DataHelper.LoadSettings does) or the old prices stay.
	/// </summary>
	public static class MoneyUtils
	{
		private static ConvertPrices _convertPrices;

		public static ConvertPrices GetConvertPrices()
		{
			return _convertPrices ?? (_convertPrices = DataHelper.GetConvertPricesSettings());
		}

		public static void ResetConvertPrices()
		{
			_convertPrices = null;
		}

		/// <summary>
		/// Diamonds to force a process of this type with the given seconds left: one for each started
		/// SecondsPerDiamond; 0 with no time left or no price for the type.
		/// </summary>
		public static int GetDiamondsToForce(int secondsLeft, ProcessTimeCost.Types.ProcessType type)
		{
			foreach (ProcessTimeCost cost in GetConvertPrices().ProcessTimeCostsList)
			{
				if (cost.Type == type && cost.SecondsPerDiamond > 0 && secondsLeft > 0)
				{
					return (secondsLeft + cost.SecondsPerDiamond - 1) / cost.SecondsPerDiamond;
				}
			}
			return 0;
		}
	}
}
