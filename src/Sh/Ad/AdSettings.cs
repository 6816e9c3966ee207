using System.Collections.Generic;
using Sh.Settings;

namespace Sh.Ad
{
	/// <summary>
	/// The advertising section of the settings package, keyed by placement. DataHelper.LoadSettings
	/// replaces it on every load.
	/// </summary>
	public static class AdSettings
	{
		private static readonly Dictionary<string, AdvertisingSettings> _byPlacement = new Dictionary<string, AdvertisingSettings>();

		/// <summary>
		/// A placement listed twice keeps its later entry.
		/// </summary>
		public static void Init(IList<AdvertisingSettings> settings)
		{
			_byPlacement.Clear();
			foreach (var entry in settings)
			{
				_byPlacement[entry.Placement] = entry;
			}
		}

		/// <summary>
		/// Null when the placement is not configured.
		/// </summary>
		public static AdvertisingSettings Get(string placement)
		{
			AdvertisingSettings result;
			return placement != null && _byPlacement.TryGetValue(placement, out result) ? result : null;
		}
	}
}
