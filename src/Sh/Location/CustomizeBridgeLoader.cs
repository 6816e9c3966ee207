namespace Sh.Location
{
    /// <summary>
    /// Loads the castle bridge chosen in castle customization from its bundle, named after the
    /// item's prefab.
    /// </summary>
    public static class CustomizeBridgeLoader
    {
        public static string GetFullBundleName(string prefabName)
        {
            return "assets/customize/bridges/" + prefabName + ".unity3d";
        }
    }
}
