using Sh.Settings;

namespace Sh.Premium
{
	/// <summary>
	/// The premium account on sale, which DataHelper.LoadSettings sets only when the shop holds a
	/// premium good. Until then the helper is not initialized and shows no premium info.
	/// </summary>
	public class PremiumAccountHelper
	{
		private PremiumAccount _premiumAccount;

		public void SetData(PremiumAccount premiumAccount)
		{
			_premiumAccount = premiumAccount;
		}

		public bool IsInitialized()
		{
			return _premiumAccount != null;
		}

		/// <summary>
		/// Whether screens offer premium extras (bonus rewards shown as a premium offer) to players
		/// without premium: only when the account on sale asks for it.
		/// </summary>
		public bool IsShowPremiumInfo()
		{
			return IsInitialized() && _premiumAccount.ShowPremiumInfo;
		}
	}
}
