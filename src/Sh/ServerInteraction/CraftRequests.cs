/*
 * Builds the extension objects for the crafting messages and offers a way to register them. Its
 * static constructor creates the Ext or Cmd object of WorkshopRoomEntry, StartCraftRequest,
 * CompleteCraftRequest and CompleteCraftResponse. Those message types touch Descriptor to make
 * that constructor run. RegisterAllExtensions then adds the four objects to a registry so parsers
 * can recognize the extension fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class CraftRequests {
    #region Extension registration
    /// <summary>
    /// Calling this static method runs the class's static constructor first, so the four objects
    /// are already built when they are added.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::Sh.ServerInteraction.WorkshopRoomEntry.Ext);
      registry.Add(global::Sh.ServerInteraction.StartCraftRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.CompleteCraftRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.CompleteCraftResponse.Cmd);
    }
    #endregion
    #region Static variables
    internal static readonly object Descriptor;

    static CraftRequests() {
      Descriptor = null;
      // Each object takes the full extension name, the extended message's default, the extension
      // message's default and the field number; FieldType.Message marks the value as an embedded
      // message.
      global::Sh.ServerInteraction.WorkshopRoomEntry.Ext = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.RoomEntry, global::Sh.ServerInteraction.WorkshopRoomEntry>("Sh.ServerInteraction.WorkshopRoomEntry.ext", global::Sh.ServerInteraction.RoomEntry.DefaultInstance, null, global::Sh.ServerInteraction.WorkshopRoomEntry.DefaultInstance, null, 100, pbd::FieldType.Message);
      global::Sh.ServerInteraction.StartCraftRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.StartCraftRequest>("Sh.ServerInteraction.StartCraftRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.StartCraftRequest.DefaultInstance, null, 1201, pbd::FieldType.Message);
      // The request and the response both use 1202. This is allowed because they extend different
      // messages, BaseRequest and BaseResponse.
      global::Sh.ServerInteraction.CompleteCraftRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.CompleteCraftRequest>("Sh.ServerInteraction.CompleteCraftRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.CompleteCraftRequest.DefaultInstance, null, 1202, pbd::FieldType.Message);
      global::Sh.ServerInteraction.CompleteCraftResponse.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.CompleteCraftResponse>("Sh.ServerInteraction.CompleteCraftResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.CompleteCraftResponse.DefaultInstance, null, 1202, pbd::FieldType.Message);
    }
    #endregion
  }
}

#endregion Designer generated code
