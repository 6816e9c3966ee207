namespace Sh
{
	/// <summary>
	/// The versions of the downloaded resources, read as Main.Instance.ResourcesVersions.
	/// </summary>
	public class ResourcesVersions
	{
	}
}
