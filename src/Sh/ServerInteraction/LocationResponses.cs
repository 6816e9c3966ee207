/*
 * Creates and registers two extensions of BaseResponse: 216 for CaravanStateResponse and 231 for
 * DisenchantResponse. The static constructor assigns each type's Cmd field. Because
 * RegisterAllExtensions is a static member, calling it runs that constructor first, so both Cmd
 * values are set before they are added to the registry.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class LocationResponses {
    #region Extension registration
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::Sh.ServerInteraction.CaravanStateResponse.Cmd);
      registry.Add(global::Sh.ServerInteraction.DisenchantResponse.Cmd);
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Always null. Other types read it only to force this class's static constructor to run.
    /// </summary>
    internal static readonly object Descriptor;

    static LocationResponses() {
      Descriptor = null;
      global::Sh.ServerInteraction.CaravanStateResponse.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.CaravanStateResponse>("Sh.ServerInteraction.CaravanStateResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.CaravanStateResponse.DefaultInstance, null, 216, pbd::FieldType.Message);
      global::Sh.ServerInteraction.DisenchantResponse.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.DisenchantResponse>("Sh.ServerInteraction.DisenchantResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.DisenchantResponse.DefaultInstance, null, 231, pbd::FieldType.Message);
    }
    #endregion
  }
}

#endregion Designer generated code
