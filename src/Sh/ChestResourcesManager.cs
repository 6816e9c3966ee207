using System.Collections.Generic;

namespace Sh
{
	/// <summary>
	/// Loads the views of chests for the chest dialogs, read as Main.Instance.ChestResourcesManager.
	/// </summary>
	public class ChestResourcesManager
	{
		private readonly Dictionary<string, ChestViewLoader> _loaders = new Dictionary<string, ChestViewLoader>();

		/// <summary>
		/// Each chest view is loaded once and its loader kept for later dialogs.
		/// </summary>
		public ChestViewLoader LoadChest(string prefabName)
		{
			ChestViewLoader loader;
			if (!_loaders.TryGetValue(prefabName, out loader))
			{
				loader = new ChestViewLoader(prefabName);
				_loaders[prefabName] = loader;
			}
			return loader;
		}
	}
}
