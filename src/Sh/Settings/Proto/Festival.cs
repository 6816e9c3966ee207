/*
 * Declares nine message extensions and registers them with a protobuf ExtensionRegistry. Eight of
 * them extend FestivalContent at field numbers 103 to 110. ResourceScoreInfo extends
 * TopFestivalContent's nested ScoreInfo at field 10. The static constructor creates each
 * GeneratedExtensionLite and stores it in that content type's Ext field, and RegisterAllExtensions
 * adds the stored objects. The first call to RegisterAllExtensions triggers the static
 * constructor, so no Add sees an unset Ext field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Sh.Settings.Proto {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Festival {
    #region Extension registration
    /// <summary>
    /// Adds every extension declared here, including the nested ScoreInfo one; a registry that
    /// lacks any of them won't parse that field into its typed message.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::Sh.Settings.CurrencyShopFestivalContent.Ext);
      registry.Add(global::Sh.Settings.ShowAdsFestivalContent.Ext);
      registry.Add(global::Sh.Settings.ShopFestivalContent.Ext);
      registry.Add(global::Sh.Settings.CommanderPathFestivalContent.Ext);
      registry.Add(global::Sh.Settings.TopFestivalContent.Ext);
      registry.Add(global::Sh.Settings.CollectionFestivalContent.Ext);
      registry.Add(global::Sh.Settings.TravelZoneFestivalContent.Ext);
      registry.Add(global::Sh.Settings.ObjectOnLocationFestivalContent.Ext);
      // ResourceScoreInfo has a different containing type from the other eight, so its number 10
      // doesn't compete with the FestivalContent numbers.
      registry.Add(global::Sh.Settings.TopFestivalContent.Types.ResourceScoreInfo.Ext);
    }
    #endregion
    #region Static variables
    internal static readonly object Descriptor;

    static Festival() {
      // Descriptor is assigned null first and, being readonly, can't change afterward; the
      // extension objects below are the real state this constructor sets up.
      Descriptor = null;
      // The numbers don't follow list order: CurrencyShop takes 106, while ShowAds, Shop and
      // CommanderPath take 103 to 105. Every FestivalContent extension needs its own number, so a
      // new one must avoid 103 to 110.
      global::Sh.Settings.CurrencyShopFestivalContent.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.FestivalContent, global::Sh.Settings.CurrencyShopFestivalContent>("Sh.Settings.CurrencyShopFestivalContent.ext", global::Sh.Settings.FestivalContent.DefaultInstance, null, global::Sh.Settings.CurrencyShopFestivalContent.DefaultInstance, null, 106, pbd::FieldType.Message);
      global::Sh.Settings.ShowAdsFestivalContent.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.FestivalContent, global::Sh.Settings.ShowAdsFestivalContent>("Sh.Settings.ShowAdsFestivalContent.ext", global::Sh.Settings.FestivalContent.DefaultInstance, null, global::Sh.Settings.ShowAdsFestivalContent.DefaultInstance, null, 103, pbd::FieldType.Message);
      global::Sh.Settings.ShopFestivalContent.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.FestivalContent, global::Sh.Settings.ShopFestivalContent>("Sh.Settings.ShopFestivalContent.ext", global::Sh.Settings.FestivalContent.DefaultInstance, null, global::Sh.Settings.ShopFestivalContent.DefaultInstance, null, 104, pbd::FieldType.Message);
      global::Sh.Settings.CommanderPathFestivalContent.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.FestivalContent, global::Sh.Settings.CommanderPathFestivalContent>("Sh.Settings.CommanderPathFestivalContent.ext", global::Sh.Settings.FestivalContent.DefaultInstance, null, global::Sh.Settings.CommanderPathFestivalContent.DefaultInstance, null, 105, pbd::FieldType.Message);
      // TopFestivalContent takes 107, which sits between CurrencyShop's 106 and Collection's 108.
      global::Sh.Settings.TopFestivalContent.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.FestivalContent, global::Sh.Settings.TopFestivalContent>("Sh.Settings.TopFestivalContent.ext", global::Sh.Settings.FestivalContent.DefaultInstance, null, global::Sh.Settings.TopFestivalContent.DefaultInstance, null, 107, pbd::FieldType.Message);
      global::Sh.Settings.CollectionFestivalContent.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.FestivalContent, global::Sh.Settings.CollectionFestivalContent>("Sh.Settings.CollectionFestivalContent.ext", global::Sh.Settings.FestivalContent.DefaultInstance, null, global::Sh.Settings.CollectionFestivalContent.DefaultInstance, null, 108, pbd::FieldType.Message);
      global::Sh.Settings.TravelZoneFestivalContent.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.FestivalContent, global::Sh.Settings.TravelZoneFestivalContent>("Sh.Settings.TravelZoneFestivalContent.ext", global::Sh.Settings.FestivalContent.DefaultInstance, null, global::Sh.Settings.TravelZoneFestivalContent.DefaultInstance, null, 109, pbd::FieldType.Message);
      global::Sh.Settings.ObjectOnLocationFestivalContent.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.FestivalContent, global::Sh.Settings.ObjectOnLocationFestivalContent>("Sh.Settings.ObjectOnLocationFestivalContent.ext", global::Sh.Settings.FestivalContent.DefaultInstance, null, global::Sh.Settings.ObjectOnLocationFestivalContent.DefaultInstance, null, 110, pbd::FieldType.Message);
      // The containing type here is TopFestivalContent.Types.ScoreInfo, not FestivalContent, so
      // ScoreInfo messages carry this extension at field 10 and the registry matches it against
      // ScoreInfo's default instance.
      global::Sh.Settings.TopFestivalContent.Types.ResourceScoreInfo.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.TopFestivalContent.Types.ScoreInfo, global::Sh.Settings.TopFestivalContent.Types.ResourceScoreInfo>("Sh.Settings.TopFestivalContent.Types.ResourceScoreInfo.ext", global::Sh.Settings.TopFestivalContent.Types.ScoreInfo.DefaultInstance, null, global::Sh.Settings.TopFestivalContent.Types.ResourceScoreInfo.DefaultInstance, null, 10, pbd::FieldType.Message);
    }
    #endregion
  }
}

#endregion Designer generated code
