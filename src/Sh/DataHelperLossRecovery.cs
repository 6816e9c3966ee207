/*
 * Keeps loss recovery settings and returns their Android SKU, or an empty string when none were
 * set.
 */
using Sh.Settings;

namespace Sh
{public class DataHelperLossRecovery
	{
		private LossRecoverySettings _data;

		public DataHelperLossRecovery()
		{
		}

		public void SetData( LossRecoverySettings data )
		{
			_data = data;
		}

		public string GetAndroidSku()
		{
			return _data != null ? _data.AndroidSku : string.Empty;
		}
	}
}
