namespace Sh
{
	/// <summary>
	/// Loads the views of chests for the chest dialogs, read as Main.Instance.ChestResourcesManager.
	/// </summary>
	public class ChestResourcesManager
	{
	}
}
