using Sh.Festivals;

namespace Sh.Lottery
{
	/// <summary>
	/// One lottery of the session: its settings and the festival ad controller that shows its ads.
	/// </summary>
	public class LotteryController
	{
		public readonly Settings.Lottery Settings;

		public FestivalAdController AdController { get; set; }

		public LotteryController(Settings.Lottery settings)
		{
			Settings = settings;
		}
	}
}
