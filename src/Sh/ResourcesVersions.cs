namespace Sh
{
	/// <summary>
	/// The versions of the downloaded resources, read as Main.Instance.ResourcesVersions.
	/// </summary>
	public class ResourcesVersions
	{
		private string _lastVersion;

		/// <summary>
		/// The version of the last resources loaded; "NA" before any.
		/// </summary>
		public string GetLastVersion()
		{
			return _lastVersion ?? "NA";
		}

		public void SetLastVersion(string version)
		{
			_lastVersion = version;
		}
	}
}
