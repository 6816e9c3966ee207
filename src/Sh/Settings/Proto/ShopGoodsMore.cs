/*
 * Declares and registers two extensions. SoulModifierGood extends ShopGood at field 115, after the
 * 100 to 114 used by Shop and ShopGoods, and CardsPackReward extends Reward at field 118. The
 * static constructor stores both in their Ext fields before RegisterAllExtensions, which triggers
 * it, adds them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Sh.Settings.Proto {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ShopGoodsMore {
    #region Extension registration
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::Sh.Settings.SoulModifierGood.Ext);
      registry.Add(global::Sh.Settings.CardsPackReward.Ext);
    }
    #endregion
    #region Static variables
    internal static readonly object Descriptor;

    static ShopGoodsMore() {
      Descriptor = null;
      global::Sh.Settings.SoulModifierGood.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.ShopGood, global::Sh.Settings.SoulModifierGood>("Sh.Settings.SoulModifierGood.ext", global::Sh.Settings.ShopGood.DefaultInstance, null, global::Sh.Settings.SoulModifierGood.DefaultInstance, null, 115, pbd::FieldType.Message);
      // CardsPackReward extends Reward, not ShopGood, so its number 118 sits in Reward's number
      // space.
      global::Sh.Settings.CardsPackReward.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Reward, global::Sh.Settings.CardsPackReward>("Sh.Settings.CardsPackReward.ext", global::Sh.Settings.Reward.DefaultInstance, null, global::Sh.Settings.CardsPackReward.DefaultInstance, null, 118, pbd::FieldType.Message);
    }
    #endregion
  }
}

#endregion Designer generated code
