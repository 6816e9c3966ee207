/*
 * Picks a refund warning level from the settings stored by SetData. Large paying players get their
 * own level. Everyone else gets the configured level with the highest RefundCount that does not
 * exceed the given count. Missing or empty data is logged and answered with the default instance.
 */
namespace Sh.Data
{
	using System.Linq;
	using Sh.Settings;
	using Sh.Utils.Log;

	public class DataHelperRefunds
	{
		private RefundSettings _rawData;

		public DataHelperRefunds()
		{
		}

		public void SetData(RefundSettings allSettingsRefundSettings)
		{
			this._rawData = allSettingsRefundSettings;
		}

		public RefundSettings.Types.RefundWarningLevel GetWarningLevel(int refundsCount, bool isLargePayingPlayer)
		{
			if (this._rawData == null)
			{
				Logger.Error("DataHelperRefunds.GetWarningLevel no data");
				return RefundSettings.Types.RefundWarningLevel.DefaultInstance;
			}

			// This is checked before the empty-levels check, so large payers get
			// LargePayedPlayerLevel even when no levels are configured.
			if (isLargePayingPlayer)
			{
				return this._rawData.LargePayedPlayerLevel;
			}

			if (this._rawData.LevelsNullOrEmpty)
			{
				Logger.Error("DataHelperRefunds.GetWarningLevel data is empty");
				return RefundSettings.Types.RefundWarningLevel.DefaultInstance;
			}

			// The highest configured level whose RefundCount does not exceed refundsCount is used;
			// counts below every configured entry fall to the fallback below.
			var warnLevel = this._rawData.LevelsList.Where((level) => level.RefundCount <= refundsCount).OrderByDescending((level) => level.RefundCount).FirstOrDefault();
			if (warnLevel != null)
			{
				return warnLevel;
			}

			Logger.Error("DataHelperRefunds.GetWarningLevel no settings for given level");
			// This is reached only when refundsCount is below every entry, and it returns the
			// list's first entry, not the lowest one; e.g. levels stored as 5, 2 with count 1
			// return the entry with 5.
			return this._rawData.LevelsList.FirstOrDefault();
		}
	}
}
