/*
 * Fixed build number, version string and source revision for this client build.
 */
namespace Sh
{
	public class BuildVersion
	{
		public static readonly int JenkinsBuildNumber = 162;
		public static readonly string Version = "1.8.0";
		public static readonly string Revision = "3920d71a628e7111d93d138d2b20fcc0522d530a";
	}
}
