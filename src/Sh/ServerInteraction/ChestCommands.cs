/*
 * Defines the extensions that attach chest command messages to BaseRequest and BaseResponse, and
 * registers them on request. The static constructor builds all four extension objects. Because
 * RegisterAllExtensions is a static member, calling it first runs that constructor, so each Cmd is
 * set by the time it is added.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ChestCommands {
    #region Extension registration
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::Sh.ServerInteraction.OpenChestRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.OpenPeriodicChestRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.OpenAdsChestRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.OpenChestResponse.Cmd);
    }
    #endregion
    #region Static variables
    internal static readonly object Descriptor;

    static ChestCommands() {
      Descriptor = null;
      // The three request kinds take field numbers 1001, 1002 and 1003 on BaseRequest. Each must
      // stay distinct there, because a parser maps a field number on a message to one extension.
      global::Sh.ServerInteraction.OpenChestRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.OpenChestRequest>("Sh.ServerInteraction.OpenChestRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.OpenChestRequest.DefaultInstance, null, 1001, pbd::FieldType.Message);
      global::Sh.ServerInteraction.OpenPeriodicChestRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.OpenPeriodicChestRequest>("Sh.ServerInteraction.OpenPeriodicChestRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.OpenPeriodicChestRequest.DefaultInstance, null, 1002, pbd::FieldType.Message);
      global::Sh.ServerInteraction.OpenAdsChestRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.OpenAdsChestRequest>("Sh.ServerInteraction.OpenAdsChestRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.OpenAdsChestRequest.DefaultInstance, null, 1003, pbd::FieldType.Message);
      // OpenChestResponse reuses 1001 without conflict because it extends BaseResponse, a
      // different message from the one the requests extend.
      global::Sh.ServerInteraction.OpenChestResponse.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.OpenChestResponse>("Sh.ServerInteraction.OpenChestResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.OpenChestResponse.DefaultInstance, null, 1001, pbd::FieldType.Message);
    }
    #endregion
  }
}

#endregion Designer generated code
