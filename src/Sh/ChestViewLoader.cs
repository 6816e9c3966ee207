using UnityEngine;

namespace Sh
{
	/// <summary>
	/// The view prefab of one chest, loaded from Resources/Chests.
	/// </summary>
	public class ChestViewLoader
	{
		private readonly string _prefabName;
		private GameObject _prefab;

		public ChestViewLoader(string prefabName)
		{
			_prefabName = prefabName;
			_prefab = Resources.Load<GameObject>("Chests/" + prefabName);
		}

		public bool IsLoaded
		{
			get { return _prefab != null; }
		}

		/// <summary>
		/// Null for another name than the one this loader loads.
		/// </summary>
		public GameObject GetPrefab(string prefabName)
		{
			return prefabName == _prefabName ? _prefab : null;
		}
	}
}
