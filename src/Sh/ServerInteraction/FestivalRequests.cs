/*
 * Ties the festival messages to their extension fields. The static constructor builds five
 * GeneratedExtensionLite objects, each naming its container message, the extension's default
 * instance, its field number and the Message field type, and stores them in the Cmd or Ext fields
 * of the message classes. Those classes reach this constructor by reading Descriptor.
 * RegisterAllExtensions adds the same objects to a registry, and a parser must be given that
 * registry for these fields to be read as extensions rather than handed to ParseUnknownField as
 * unknown data.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class FestivalRequests {
    #region Extension registration
    /// <summary>
    /// Calling this static method runs the static constructor first, so all five fields are already
    /// set when they are added.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::Sh.ServerInteraction.ReserveRealPurchaseGoodRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.GetFestivalContentStateRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.FestivalAdsState.Ext);
      registry.Add(global::Sh.ServerInteraction.FestivalShopContentState.Ext);
      registry.Add(global::Sh.ServerInteraction.FestivalContentStateResponse.Cmd);
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Always null; its only purpose is that reading it forces the static constructor to run.
    /// </summary>
    internal static readonly object Descriptor;

    static FestivalRequests() {
      Descriptor = null;
      // Fields 351 and 352 extend BaseRequest, 100 and 101 extend FestivalContentState, and 353
      // extends BaseResponse. The numbers 100, 101 and 353 equal the ExtFieldNumber and
      // CmdFieldNumber constants declared in the matching classes and must stay equal to them.
      global::Sh.ServerInteraction.ReserveRealPurchaseGoodRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.ReserveRealPurchaseGoodRequest>("Sh.ServerInteraction.ReserveRealPurchaseGoodRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.ReserveRealPurchaseGoodRequest.DefaultInstance, null, 351, pbd::FieldType.Message);
      global::Sh.ServerInteraction.GetFestivalContentStateRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.GetFestivalContentStateRequest>("Sh.ServerInteraction.GetFestivalContentStateRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.GetFestivalContentStateRequest.DefaultInstance, null, 352, pbd::FieldType.Message);
      global::Sh.ServerInteraction.FestivalAdsState.Ext = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.FestivalContentState, global::Sh.ServerInteraction.FestivalAdsState>("Sh.ServerInteraction.FestivalAdsState.ext", global::Sh.ServerInteraction.FestivalContentState.DefaultInstance, null, global::Sh.ServerInteraction.FestivalAdsState.DefaultInstance, null, 101, pbd::FieldType.Message);
      global::Sh.ServerInteraction.FestivalShopContentState.Ext = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.FestivalContentState, global::Sh.ServerInteraction.FestivalShopContentState>("Sh.ServerInteraction.FestivalShopContentState.ext", global::Sh.ServerInteraction.FestivalContentState.DefaultInstance, null, global::Sh.ServerInteraction.FestivalShopContentState.DefaultInstance, null, 100, pbd::FieldType.Message);
      global::Sh.ServerInteraction.FestivalContentStateResponse.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.FestivalContentStateResponse>("Sh.ServerInteraction.FestivalContentStateResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.FestivalContentStateResponse.DefaultInstance, null, 353, pbd::FieldType.Message);
    }
    #endregion
  }
}

#endregion Designer generated code
