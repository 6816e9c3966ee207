/*
 * Defines the extension objects that bind three battle messages to BaseRequest or BaseResponse,
 * and lets callers add them to an ExtensionRegistry so those messages are recognised when parsing.
 * The static constructor creates the extensions, and it runs before RegisterAllExtensions reads
 * them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class TravelRequests {
    #region Extension registration
    /// <summary>
    /// Calling this static method triggers the static constructor first, so each Cmd is already
    /// assigned when it is added.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::Sh.ServerInteraction.GoToBattleResponse.Cmd);
      registry.Add(global::Sh.ServerInteraction.BattleResult.Cmd);
      registry.Add(global::Sh.ServerInteraction.BattleChanges.Cmd);
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Always null; other classes read fields like this only to force static initialization.
    /// </summary>
    internal static readonly object Descriptor;

    static TravelRequests() {
      Descriptor = null;
      // Arguments give the extension name, the containing type's default, the element prototype,
      // field number 1211 and a message field type.
      global::Sh.ServerInteraction.GoToBattleResponse.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.GoToBattleResponse>("Sh.ServerInteraction.GoToBattleResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.GoToBattleResponse.DefaultInstance, null, 1211, pbd::FieldType.Message);
      global::Sh.ServerInteraction.BattleResult.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.BattleResult>("Sh.ServerInteraction.BattleResult.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.BattleResult.DefaultInstance, null, 1311, pbd::FieldType.Message);
      // It uses the same number 1311 as BattleResult, but it extends BaseResponse rather than
      // BaseRequest, so the two numbers are in separate spaces.
      global::Sh.ServerInteraction.BattleChanges.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.BattleChanges>("Sh.ServerInteraction.BattleChanges.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.BattleChanges.DefaultInstance, null, 1311, pbd::FieldType.Message);
    }
    #endregion
  }
}

#endregion Designer generated code
