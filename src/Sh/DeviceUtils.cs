using System;
using Sh.ServerInteraction;

namespace Sh
{
	/// <summary>
	/// Facts about the device the game runs on.
	/// </summary>
	public static class DeviceUtils
	{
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
	}
}
