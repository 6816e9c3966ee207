using System;
using Sh.ServerInteraction;
using Sh.Utils.Log;

namespace Sh.Ad
{
	/// <summary>
	/// Rewarded video ads through the Google ad provider, which only the Android build carries.
	/// Content is shown only after it has been preloaded for its sku; no provider here ever loads
	/// one, so every preload or show ends in OnLoadAdFailed.
	/// </summary>
	public static class AdGoogleRewardedProductsManager
	{
		private static string _preloadedSku;
		private static string _showingSku;

		public static event Action OnLoadAdFailed;

		/// <summary>
		/// Whether rewarded content can be had on this device at all.
		/// </summary>
		public static bool IsContentAvailable()
		{
			return DeviceUtils.GetPlatform() == PlatformType.ANDROID_PLATFORM;
		}

		public static bool IsContentAvailableAndPreloaded()
		{
			return IsContentAvailable() && !string.IsNullOrEmpty(_preloadedSku);
		}

		/// <summary>
		/// Starts loading the content for the sku; without a provider that loads it, the load fails.
		/// </summary>
		public static void PreloadContent(string sku)
		{
			_preloadedSku = null;
			if (!IsContentAvailable() || string.IsNullOrEmpty(sku))
			{
				Logger.Warning("AdGoogleRewardedProductsManager.PreloadContent: no rewarded content for '" + sku + "'");
			}
			LoadFailed();
		}

		/// <summary>
		/// Shows the preloaded content for the sku; content that is not preloaded fails to load.
		/// </summary>
		public static void ShowContent(string sku)
		{
			if (!IsContentAvailableAndPreloaded() || _preloadedSku != sku)
			{
				LoadFailed();
				return;
			}
			_showingSku = sku;
			_preloadedSku = null;
		}

		public static void CancelShow()
		{
			_showingSku = null;
		}

		private static void LoadFailed()
		{
			_showingSku = null;
			if (OnLoadAdFailed != null)
			{
				OnLoadAdFailed();
			}
		}
	}
}
