using System.Collections.Generic;

namespace Sh
{
	/// <summary>
	/// Formats of time spans shown to the player.
	/// </summary>
	public static class DateUtils
	{
		private const int SecondsInMinute = 60;
		private const int SecondsInHour = 60 * SecondsInMinute;
		private const int SecondsInDay = 24 * SecondsInHour;

		/// <summary>
		/// The partsCount (default 2) largest units of the span, from its first non-zero one: 93784 gives "1d 2h",
		/// 3725 gives "1h 2m", 62 gives "1m 2s", 5 gives "5s". A negative span reads as "0s".
		/// </summary>
		public static string FormatSeconds(int seconds, int partsCount = 2)
		{
			if (seconds < 0)
			{
				seconds = 0;
			}

			var units = new[]
			{
				new KeyValuePair<int, string>(SecondsInDay, "d"),
				new KeyValuePair<int, string>(SecondsInHour, "h"),
				new KeyValuePair<int, string>(SecondsInMinute, "m"),
				new KeyValuePair<int, string>(1, "s"),
			};

			var parts = new List<string>();
			foreach (var unit in units)
			{
				int value = seconds / unit.Key;
				seconds -= value * unit.Key;
				// Leading zero units are skipped; once a part is written the following ones are
				// written even when zero, so "1h 0m" keeps its shape.
				if (parts.Count > 0 || value > 0 || unit.Key == 1)
				{
					parts.Add(value + unit.Value);
				}

				if (parts.Count == partsCount)
				{
					break;
				}
			}

			return string.Join(" ", parts);
		}

		/// <summary>
		/// A countdown as "h:mm:ss" (3725 gives "1:02:05"), or "m:ss" under an hour; a negative span reads as "0:00".
		/// </summary>
		public static string FormatTimer(int seconds)
		{
			if (seconds < 0)
			{
				seconds = 0;
			}

			int hours = seconds / SecondsInHour;
			int minutes = seconds % SecondsInHour / SecondsInMinute;
			int rest = seconds % SecondsInMinute;
			return hours > 0
				? string.Format("{0}:{1:00}:{2:00}", hours, minutes, rest)
				: string.Format("{0}:{1:00}", minutes, rest);
		}

		/// <summary>
		/// Whole days in the span: 172800 gives 2, 90000 gives 1.
		/// </summary>
		public static int GetDaysFromSeconds(int seconds)
		{
			return seconds / SecondsInDay;
		}

		/// <summary>
		/// Seconds from local midnight of 1 Jan 1970 to the local time now.
		/// </summary>
		public static int NowToUnixTime()
		{
			return (int)(System.DateTime.Now - new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Local)).TotalSeconds;
		}
	}
}
