namespace Sh.Clans
{
	/// <summary>
	/// A clan as the client knows it. Id 0 stands for no clan.
	/// </summary>
	public interface IClanData
	{
		int Id { get; }
	}
}
