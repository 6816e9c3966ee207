/*
 * Sets up the extension descriptors that attach GetPortalStateRequest to BaseRequest and
 * GetPortalStateResponse to BaseResponse, both under field number 1301, and adds them to a
 * registry on request.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class PortalCommandMessages {
    #region Extension registration
    /// <summary>
    /// Must run on a registry before it is used to parse a BaseRequest or BaseResponse carrying
    /// field 1301; calling this method first runs the static constructor, so both Cmd values are
    /// set before they are added.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::Sh.ServerInteraction.GetPortalStateRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.GetPortalStateResponse.Cmd);
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Always null; reading it from another type forces this class's static constructor to run.
    /// </summary>
    internal static readonly object Descriptor;

    static PortalCommandMessages() {
      Descriptor = null;
      // Both descriptors use 1301 without clashing because one extends BaseRequest and the other
      // BaseResponse.
      global::Sh.ServerInteraction.GetPortalStateRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.GetPortalStateRequest>("Sh.ServerInteraction.GetPortalStateRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.GetPortalStateRequest.DefaultInstance, null, 1301, pbd::FieldType.Message);
      global::Sh.ServerInteraction.GetPortalStateResponse.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.GetPortalStateResponse>("Sh.ServerInteraction.GetPortalStateResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.GetPortalStateResponse.DefaultInstance, null, 1301, pbd::FieldType.Message);
    }
    #endregion
  }
}

#endregion Designer generated code
