using System.Collections.Generic;
using Sh.Utils.Log;

namespace Sh.Lottery
{
	/// <summary>
	/// The lotteries of the session.
	/// </summary>
	public class LotteriesManager
	{
		private readonly Dictionary<int, LotteryController> _lotteries = new Dictionary<int, LotteryController>();

		/// <summary>
		/// The lottery of the settings id, made on first use; null when the settings have no such lottery.
		/// </summary>
		public LotteryController GetLottery(int id)
		{
			LotteryController lottery;
			if (!_lotteries.TryGetValue(id, out lottery))
			{
				Settings.Lottery settings = DataHelper.GetLottery(id);
				if (settings == null)
				{
					Logger.Error("LotteriesManager.GetLottery no lottery " + id);
					return null;
				}
				lottery = new LotteryController(settings);
				_lotteries[id] = lottery;
			}
			return lottery;
		}

		public void Dispose()
		{
			_lotteries.Clear();
		}
	}
}
