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
	}
}
