/*
 * Holds the string id used for the main music theme.
 */
namespace Sh.Audio
{
	internal static class MusicIds
	{
		public static string MainTheme = "ambience";
	}
}
