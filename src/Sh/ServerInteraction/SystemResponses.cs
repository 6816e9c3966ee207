/*
 * Creates the BaseResponse extension descriptors for four response types and adds them to an
 * ExtensionRegistry, so that a parser given that registry can recognise those responses by field
 * number. The static constructor assigns each type's Cmd field. RegisterAllExtensions then adds
 * them, and because calling a static method first runs the static constructor, the fields are
 * always set before they are added.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class SystemResponses {
    #region Extension registration
    /// <summary>
    /// The registry maps field numbers 100, 101, 102 and 124 on BaseResponse to these four types.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::Sh.ServerInteraction.CommandsPackResponse.Cmd);
      registry.Add(global::Sh.ServerInteraction.AuthorizationResponse.Cmd);
      registry.Add(global::Sh.ServerInteraction.SendPresentResultResponse.Cmd);
      registry.Add(global::Sh.ServerInteraction.ClientVersionInfoResponse.Cmd);
    }
    #endregion
    #region Static variables
    /// <summary>
    /// This is always null and its value is never used, but reading it makes this class run its
    /// static constructor.
    /// </summary>
    internal static readonly object Descriptor;

    static SystemResponses() {
      Descriptor = null;
      // Each extension carries its full name, the BaseResponse default instance as the container,
      // the message prototype, its field number and the Message field type; here
      // CommandsPackResponse takes field 100.
      global::Sh.ServerInteraction.CommandsPackResponse.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.CommandsPackResponse>("Sh.ServerInteraction.CommandsPackResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.CommandsPackResponse.DefaultInstance, null, 100, pbd::FieldType.Message);
      global::Sh.ServerInteraction.AuthorizationResponse.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.AuthorizationResponse>("Sh.ServerInteraction.AuthorizationResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.AuthorizationResponse.DefaultInstance, null, 101, pbd::FieldType.Message);
      // The field numbers do not follow the order of the statements: this one is 124, while the
      // next is 102.
      global::Sh.ServerInteraction.SendPresentResultResponse.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.SendPresentResultResponse>("Sh.ServerInteraction.SendPresentResultResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.SendPresentResultResponse.DefaultInstance, null, 124, pbd::FieldType.Message);
      global::Sh.ServerInteraction.ClientVersionInfoResponse.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.ClientVersionInfoResponse>("Sh.ServerInteraction.ClientVersionInfoResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.ClientVersionInfoResponse.DefaultInstance, null, 102, pbd::FieldType.Message);
    }
    #endregion
  }
}

#endregion Designer generated code
