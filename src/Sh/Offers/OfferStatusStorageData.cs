/*
 * Remembers, per offer id, the time the offer was last displayed. The value is loaded from
 * account-dependent shared data at construction and saved on each DisplayedNow call; -1 means
 * never displayed.
 */
using System;
using Sh.Utils;

namespace Sh.Offers
{
	public class OfferStatusStorageData
	{
		private const int WasNotDisplayedTime = -1;

		private readonly int _offerId;
		private int _lastDisplayTimeLocalTime;

		public OfferStatusStorageData(int offerId)
		{
			_offerId = offerId;
			_lastDisplayTimeLocalTime = SharedData.AccountDependent.LoadInt(DisplayedSharedDataKey, WasNotDisplayedTime);
		}

		private string DisplayedSharedDataKey
		{
			get { return "offer_displayed_" + _offerId; }
		}

		public void DisplayedNow()
		{
			_lastDisplayTimeLocalTime = DateUtils.NowToUnixTime();
			Save();
		}

		private void Save()
		{
			SharedData.AccountDependent.SaveInt(DisplayedSharedDataKey, _lastDisplayTimeLocalTime);
		}

		public bool WasDisplayed()
		{
			return _lastDisplayTimeLocalTime != WasNotDisplayedTime;
		}

		public bool WasDisplayedThisDay()
		{
			return IsInThisDay(_lastDisplayTimeLocalTime);
		}

		private static bool IsInThisDay(int localSeconds)
		{
			if (localSeconds == WasNotDisplayedTime)
			{
				return false;
			}

			// The stored seconds are added to 1970-01-01 taken in local time.
			var displayDateTime = new DateTime(1970, 1, 1, 0, 0, 0, 0, DateTimeKind.Local).AddSeconds(localSeconds);
			var now = DateTime.Now;
			// The day starts at 3 AM local time. At 02:00 the window begins at 03:00 the previous
			// day; at 10:00 it begins at 03:00 today.
			var lastThreeAm = now.Date.AddHours(3);
			if (lastThreeAm > now)
			{
				lastThreeAm = lastThreeAm.AddHours(-24);
			}

			return displayDateTime > lastThreeAm;
		}
	}
}
