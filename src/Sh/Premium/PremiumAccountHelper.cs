using System;
using System.Linq;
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

		/// <summary>
		/// The features of the type that premium would give, integrated as T is (for example
		/// BonusResourcesCoefficients); null before the helper is initialized.
		/// </summary>
		public T GetFeature<T>(LocationFeature.Types.FeatureType type) where T : LocationFeatureIntegrator
		{
			if (!IsInitialized())
			{
				return null;
			}
			Action<LocationFeature.Types.FeatureType> none = featureType => { };
			var integrator = (T)Activator.CreateInstance(typeof(T), type, none, none);
			foreach (LocationFeature feature in _premiumAccount.FeaturesList.Where(feature => feature.Type == type))
			{
				// Premium features last as long as premium does: no end time.
				integrator.AddFeature(feature, 0);
			}
			return integrator;
		}
	}
}
