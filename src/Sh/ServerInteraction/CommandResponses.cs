/*
 * Creates and registers the response-side extensions: thirteen BaseResponse commands at fields 401
 * to 413, and one nested event extension on SuperEvent at field 100. The static constructor
 * assigns each type's static Cmd or Ext. RegisterAllExtensions runs that constructor on its first
 * call and adds the extensions to a registry used when parsing. A response whose extension is
 * missing from the registry is parsed with that field as unknown.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class CommandResponses {
    #region Extension registration
    /// <summary>
    /// The first call runs the static constructor, so no Cmd is still null when it is added.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      // TourneySeasonWinnerEvent extends SuperEvent, not BaseResponse, so it is found only when a
      // SuperEvent message is parsed with this registry.
      registry.Add(global::Sh.ServerInteraction.TourneySeasonWinnerEvent.Ext);
      registry.Add(global::Sh.ServerInteraction.SuperEventResponse.Cmd);
      registry.Add(global::Sh.ServerInteraction.ActiveSeasonEventResponse.Cmd);
      registry.Add(global::Sh.ServerInteraction.ServerStopPlannedResponse.Cmd);
      registry.Add(global::Sh.ServerInteraction.TravelMapResponse.Cmd);
      registry.Add(global::Sh.ServerInteraction.InvasionResponse.Cmd);
      registry.Add(global::Sh.ServerInteraction.PvpPointInfoResponse.Cmd);
      registry.Add(global::Sh.ServerInteraction.TrophyStateResponse.Cmd);
      registry.Add(global::Sh.ServerInteraction.TutorialStateResponse.Cmd);
      registry.Add(global::Sh.ServerInteraction.TutorialStepRewardResponse.Cmd);
      registry.Add(global::Sh.ServerInteraction.TutorialAssistantsStateResponse.Cmd);
      registry.Add(global::Sh.ServerInteraction.ScoutPlayerResponse.Cmd);
      registry.Add(global::Sh.ServerInteraction.ShowWindowResponse.Cmd);
      // Every extension assigned in the static constructor appears here exactly once, which keeps
      // parsing in step with the Cmd fields.
      registry.Add(global::Sh.ServerInteraction.CaptchaStateResponse.Cmd);
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Always null. Reading it from another type only forces this class's static constructor to
    /// run.
    /// </summary>
    internal static readonly object Descriptor;

    /// <summary>
    /// Each extension gets its name, the extended type's default instance, the carried message's
    /// default instance, its field number and FieldType.Message, with null in the two remaining
    /// slots.
    /// </summary>
    static CommandResponses() {
      Descriptor = null;
      // Field 100 here is on SuperEvent, so it does not clash with the 100 used on
      // ClientStatisticsRequest in CommandRequests; numbers only need to be unique per extended
      // type.
      global::Sh.ServerInteraction.TourneySeasonWinnerEvent.Ext = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.SuperEvent, global::Sh.ServerInteraction.TourneySeasonWinnerEvent>("Sh.ServerInteraction.TourneySeasonWinnerEvent.ext", global::Sh.ServerInteraction.SuperEvent.DefaultInstance, null, global::Sh.ServerInteraction.TourneySeasonWinnerEvent.DefaultInstance, null, 100, pbd::FieldType.Message);
      // Numbers 401 to 413 are consecutive, and each must be unique on BaseResponse, because the
      // tag alone tells the parser which response type a field holds. ClientVersionInfoResponse's
      // 102 lies outside this range.
      global::Sh.ServerInteraction.SuperEventResponse.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.SuperEventResponse>("Sh.ServerInteraction.SuperEventResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.SuperEventResponse.DefaultInstance, null, 401, pbd::FieldType.Message);
      global::Sh.ServerInteraction.ActiveSeasonEventResponse.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.ActiveSeasonEventResponse>("Sh.ServerInteraction.ActiveSeasonEventResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.ActiveSeasonEventResponse.DefaultInstance, null, 402, pbd::FieldType.Message);
      // Response numbers are separate from request numbers: BaseRequest and BaseResponse are
      // different extended types, so the 4xx numbers here cannot clash with the 3xx numbers in
      // CommandRequests.
      global::Sh.ServerInteraction.ServerStopPlannedResponse.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.ServerStopPlannedResponse>("Sh.ServerInteraction.ServerStopPlannedResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.ServerStopPlannedResponse.DefaultInstance, null, 403, pbd::FieldType.Message);
      global::Sh.ServerInteraction.TravelMapResponse.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.TravelMapResponse>("Sh.ServerInteraction.TravelMapResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.TravelMapResponse.DefaultInstance, null, 404, pbd::FieldType.Message);
      // InvasionResponse at 405 and PvpPointInfoResponse at 406 follow the same pattern; only the
      // name, carried type and number change from one statement to the next.
      global::Sh.ServerInteraction.InvasionResponse.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.InvasionResponse>("Sh.ServerInteraction.InvasionResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.InvasionResponse.DefaultInstance, null, 405, pbd::FieldType.Message);
      global::Sh.ServerInteraction.PvpPointInfoResponse.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.PvpPointInfoResponse>("Sh.ServerInteraction.PvpPointInfoResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.PvpPointInfoResponse.DefaultInstance, null, 406, pbd::FieldType.Message);
      global::Sh.ServerInteraction.TrophyStateResponse.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.TrophyStateResponse>("Sh.ServerInteraction.TrophyStateResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.TrophyStateResponse.DefaultInstance, null, 407, pbd::FieldType.Message);
      global::Sh.ServerInteraction.TutorialStateResponse.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.TutorialStateResponse>("Sh.ServerInteraction.TutorialStateResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.TutorialStateResponse.DefaultInstance, null, 408, pbd::FieldType.Message);
      global::Sh.ServerInteraction.TutorialStepRewardResponse.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.TutorialStepRewardResponse>("Sh.ServerInteraction.TutorialStepRewardResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.TutorialStepRewardResponse.DefaultInstance, null, 409, pbd::FieldType.Message);
      global::Sh.ServerInteraction.TutorialAssistantsStateResponse.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.TutorialAssistantsStateResponse>("Sh.ServerInteraction.TutorialAssistantsStateResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.TutorialAssistantsStateResponse.DefaultInstance, null, 410, pbd::FieldType.Message);
      global::Sh.ServerInteraction.ScoutPlayerResponse.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.ScoutPlayerResponse>("Sh.ServerInteraction.ScoutPlayerResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.ScoutPlayerResponse.DefaultInstance, null, 411, pbd::FieldType.Message);
      global::Sh.ServerInteraction.ShowWindowResponse.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.ShowWindowResponse>("Sh.ServerInteraction.ShowWindowResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.ShowWindowResponse.DefaultInstance, null, 412, pbd::FieldType.Message);
      // A new response takes the next number after 413. It needs both an assignment here and an
      // Add in RegisterAllExtensions.
      global::Sh.ServerInteraction.CaptchaStateResponse.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.CaptchaStateResponse>("Sh.ServerInteraction.CaptchaStateResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.CaptchaStateResponse.DefaultInstance, null, 413, pbd::FieldType.Message);
    }
    #endregion
  }
}

#endregion Designer generated code
