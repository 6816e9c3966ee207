namespace Sh
{
	/// <summary>
	/// Names of the scene layers the game's cameras cull by.
	/// </summary>
	public static class LayersHelper
	{
		/// <summary>
		/// The layer of the battle map's 3D views, the only layer their cameras draw.
		/// </summary>
		public const string Map3d = "Map3d";

		/// <summary>
		/// The layer of characters and what is drawn with them on the location.
		/// </summary>
		public const string LayerCharacters = "Characters";

		public static void SetLayerRecursively(int layer, UnityEngine.GameObject target)
		{
			Sh.UI.UIUtils.SetLayerRecursively(target, layer);
		}
	}
}
