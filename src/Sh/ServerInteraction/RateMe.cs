/*
 * Builds the two rate-me extensions in the static constructor, attaching a SetRateMeStateRequest
 * to BaseRequest as field 951 and a RateMeStateResponse to BaseResponse as field 952, and adds
 * both to a caller's registry. Descriptor always stays null, and other types read it only to force
 * this constructor to run.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class RateMe {
    #region Extension registration
    /// <summary>
    /// Calling this static member runs the static constructor first, so both Cmd fields are already
    /// assigned when Add reads them.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::Sh.ServerInteraction.SetRateMeStateRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.RateMeStateResponse.Cmd);
    }
    #endregion
    #region Static variables
    internal static readonly object Descriptor;

    static RateMe() {
      Descriptor = null;
      global::Sh.ServerInteraction.SetRateMeStateRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.SetRateMeStateRequest>("Sh.ServerInteraction.SetRateMeStateRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.SetRateMeStateRequest.DefaultInstance, null, 951, pbd::FieldType.Message);
      global::Sh.ServerInteraction.RateMeStateResponse.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.RateMeStateResponse>("Sh.ServerInteraction.RateMeStateResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.RateMeStateResponse.DefaultInstance, null, 952, pbd::FieldType.Message);
    }
    #endregion
  }
}

#endregion Designer generated code
