/*
 * Registers the SelectOfferRewardRequest extension of BaseRequest. Calling RegisterAllExtensions
 * first runs the static constructor, which builds SelectOfferRewardRequest.Cmd with field number
 * 902 and message type, so the registry receives a non-null extension.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ShopOfferRequests {
    #region Extension registration
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::Sh.ServerInteraction.SelectOfferRewardRequest.Cmd);
    }
    #endregion
    #region Static variables
    internal static readonly object Descriptor;

    static ShopOfferRequests() {
      // Descriptor is always null; reading it serves only to trigger this static constructor.
      Descriptor = null;
      global::Sh.ServerInteraction.SelectOfferRewardRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.SelectOfferRewardRequest>("Sh.ServerInteraction.SelectOfferRewardRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.SelectOfferRewardRequest.DefaultInstance, null, 902, pbd::FieldType.Message);
    }
    #endregion
  }
}

#endregion Designer generated code
