namespace Sh.Battle.LoadingTasks
{
    /// <summary>
    /// Loads the customized castle of a battleground: the castle bundle and the bundles of the
    /// chosen background and bridge, named after their battle prefabs.
    /// </summary>
    public static class CustomizedCastleBattlegroundLoader
    {
        private const string BundlesPath = "assets/customize/battle/";
        private const string BundleExtension = ".unity3d";

        public static string GetCastleBundleName()
        {
            return BundlesPath + "castle" + BundleExtension;
        }

        public static string GetBackgroundBundleName(string battlePrefabName)
        {
            return BundlesPath + "backgrounds/" + battlePrefabName + BundleExtension;
        }

        public static string GetBridgeBundleName(string battlePrefabName)
        {
            return BundlesPath + "bridges/" + battlePrefabName + BundleExtension;
        }
    }
}
