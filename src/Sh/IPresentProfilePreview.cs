namespace Sh
{
	/// <summary>
	/// A received present shown in a profile.
	/// </summary>
	public interface IPresentProfilePreview
	{
		void SetIcon(string iconName);

		void SetGlowVisible(bool visible);
	}
}
