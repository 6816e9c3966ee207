/*
 * Creates and registers two extensions for quest commands: a claim-reward request on BaseRequest
 * and a quest-state response on BaseResponse. The static constructor assigns both Cmd fields, and
 * QuestStateResponse touches Descriptor to make that happen before it is used.
 * RegisterAllExtensions then adds both to a registry.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class QuestCommandMessages {
    #region Extension registration
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::Sh.ServerInteraction.ClaimQuestRewardRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.QuestStateResponse.Cmd);
    }
    #endregion
    #region Static variables
    internal static readonly object Descriptor;

    static QuestCommandMessages() {
      Descriptor = null;
      // Both extensions use field number 1051. They do not clash because one extends BaseRequest
      // and the other extends BaseResponse.
      global::Sh.ServerInteraction.ClaimQuestRewardRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.ClaimQuestRewardRequest>("Sh.ServerInteraction.ClaimQuestRewardRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.ClaimQuestRewardRequest.DefaultInstance, null, 1051, pbd::FieldType.Message);
      global::Sh.ServerInteraction.QuestStateResponse.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.QuestStateResponse>("Sh.ServerInteraction.QuestStateResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.QuestStateResponse.DefaultInstance, null, 1051, pbd::FieldType.Message);
    }
    #endregion
  }
}

#endregion Designer generated code
