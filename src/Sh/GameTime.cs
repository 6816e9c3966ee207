using System;
using UnityEngine;

namespace Sh
{
	/// <summary>
	/// The game's clocks: time since start from the engine's unscaled real time, and the server's
	/// time (Unix seconds) as last reported by a response, advanced by the time passed since then.
	/// </summary>
	public static class GameTime
	{
		private static int _serverTime;

		private static float _serverTimeReceivedAt;

		public static int SecondsFromStart
		{
			get
			{
				return (int)Time.realtimeSinceStartup;
			}
		}

		public static float SecondsFromStartFloat
		{
			get
			{
				return Time.realtimeSinceStartup;
			}
		}

		public static long MillisecondsFromStart
		{
			get
			{
				return (long)(Time.realtimeSinceStartup * 1000.0);
			}
		}

		/// <summary>
		/// The device's clock, in Unix seconds.
		/// </summary>
		public static int Utc
		{
			get
			{
				return (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
			}
		}

		/// <summary>
		/// False: times since start are read from the engine's clock, not from a Stopwatch.
		/// </summary>
		public static bool IsUsingStopwatch
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Until a response has told the server's time, the device's UTC clock stands in for it.
		/// </summary>
		public static int ServerTime
		{
			get
			{
				if (GameTime._serverTime == 0)
				{
					return (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
				}
				return GameTime._serverTime + (int)(Time.realtimeSinceStartup - GameTime._serverTimeReceivedAt);
			}
		}

		/// <summary>
		/// A zero time (a response that carries none) changes nothing.
		/// </summary>
		public static void SetServerTime(int serverTime)
		{
			if (serverTime == 0)
			{
				return;
			}
			GameTime._serverTime = serverTime;
			GameTime._serverTimeReceivedAt = Time.realtimeSinceStartup;
		}
	}
}
