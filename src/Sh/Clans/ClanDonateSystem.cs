using System;

namespace Sh.Clans
{
	/// <summary>
	/// The player's resource requests to the clan and donations to it: the request cooldown and the
	/// pieces donated since the last daily reset.
	/// </summary>
	public class ClanDonateSystem
	{
		private int _requestCooldownEndTime;
		private int _donatedTodayPieces;
		private int _donatedPiecesResetTime;

		public bool RequestIsOnCooldown()
		{
			return GetRequestLeftCooldownTime() > 0;
		}

		public int GetRequestLeftCooldownTime()
		{
			return Math.Max(0, _requestCooldownEndTime - GameTime.ServerTime);
		}

		/// <summary>
		/// 0 once the reset time has passed.
		/// </summary>
		public int GetDonatedTodayPieces()
		{
			return GameTime.ServerTime >= _donatedPiecesResetTime ? 0 : _donatedTodayPieces;
		}

		public void StartRequestCooldown(int seconds)
		{
			_requestCooldownEndTime = GameTime.ServerTime + seconds;
		}

		public int GetDonatedPiecesResetTime()
		{
			return _donatedPiecesResetTime;
		}
	}
}
