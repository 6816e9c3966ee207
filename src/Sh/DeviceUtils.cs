using System;
using Sh.ServerInteraction;

namespace Sh
{
	/// <summary>
	/// Facts about the device the game runs on.
	/// </summary>
	public static class DeviceUtils
	{
		public const string StoreUrlVariable = "GAME_STORE_URL";

		/// <summary>
		/// The platform's name as platform-specific file names carry it, e.g. "android".
		/// </summary>
		public static string Platform()
		{
			if (OperatingSystem.IsAndroid())
			{
				return "android";
			}
			if (OperatingSystem.IsIOS())
			{
				return "ios";
			}
			return "windows";
		}

		public static PlatformType GetPlatform()
		{
			if (OperatingSystem.IsAndroid())
			{
				return PlatformType.ANDROID_PLATFORM;
			}
			if (OperatingSystem.IsIOS())
			{
				return PlatformType.IOS_PLATFORM;
			}
			return PlatformType.WINDOWS_PLATFORM;
		}

		/// <summary>
		/// The graphics level the device offers, as the debug caption shows it.
		/// </summary>
		public static string GetGraphicsQualityAsString()
		{
			return "ShaderLevel" + UnityEngine.SystemInfo.graphicsShaderLevel;
		}

		/// <summary>
		/// Opens the game's page in the platform store, given by the GAME_STORE_URL environment variable.
		/// </summary>
		public static void OpenStoreOnApplication()
		{
			string url = Environment.GetEnvironmentVariable(StoreUrlVariable);
			if (string.IsNullOrEmpty(url))
			{
				Utils.Log.Logger.Warning("No store page is set in " + StoreUrlVariable);
				return;
			}
			UnityEngine.Application.OpenURL(url);
		}
	}
}
