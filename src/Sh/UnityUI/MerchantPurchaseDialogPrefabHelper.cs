/*
 * Picks the resources path of the merchant dialog's animation prefab. A custom name from the
 * settings is placed under the merchant prefab folder; otherwise the default prefab path is used.
 */
using Sh.Settings;

namespace Sh.UnityUI
{
	public static class MerchantPurchaseDialogPrefabHelper
	{
		private const string PrefabFolder = "Prefabs/Gui/Dialogs/Merchant/";

		public const string DefaultPrefabPath = "Prefabs/Gui/Dialogs/Merchant/donkey_ny";

		private static string GetCustomPrefabPath(FestivalShopVisualMerchant merchantSettings)
		{
			if (merchantSettings != null && !string.IsNullOrEmpty(merchantSettings.DialogAnimationPrefab))
			{
				// For example, a DialogAnimationPrefab of "camel" gives
				// "Prefabs/Gui/Dialogs/Merchant/camel".
				return PrefabFolder + merchantSettings.DialogAnimationPrefab;
			}
			return null;
		}

		public static string GetPrefabPath(FestivalShopVisualMerchant merchantSettings)
		{
			// Null settings, or a null or empty prefab name, fall back to the default path.
			return GetCustomPrefabPath(merchantSettings) ?? DefaultPrefabPath;
		}
	}
}
