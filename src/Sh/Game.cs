using Sh.Location;
using UnityEngine;

namespace Sh
{
	/// <summary>
	/// The running game scene, read as Game.Instance; Instance is null before its Awake and after
	/// its OnDestroy.
	/// </summary>
	public class Game : MonoBehaviour
	{
		public static Game Instance { get; private set; }

		public LocationController Location { get; private set; }

		private void Awake()
		{
			Instance = this;
			Location = new LocationController();
		}

		private void OnDestroy()
		{
			if (Instance == this)
			{
				Instance = null;
			}
		}
	}
}
