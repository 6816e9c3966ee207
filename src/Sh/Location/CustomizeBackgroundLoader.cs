namespace Sh.Location
{
    /// <summary>
    /// Loads the location background chosen in castle customization from its bundle, named after
    /// the item's prefab.
    /// </summary>
    public static class CustomizeBackgroundLoader
    {
        public static string GetFullBundleName(string prefabName)
        {
            return "assets/customize/backgrounds/" + prefabName + ".unity3d";
        }
    }
}
