/*
 * Creates and registers the BaseRequest command extensions that link each request type to its own
 * field number. The static constructor builds one GeneratedExtensionLite per request type and
 * stores it in that type's static Cmd field. RegisterAllExtensions adds those objects to a
 * registry, so that a BaseRequest parsed with it can recognise the fields. Calling
 * RegisterAllExtensions or reading Descriptor runs the static constructor first, so the Cmd fields
 * are always assigned before they are added. The fields are 301 to 317 on BaseRequest, plus one
 * nested extension at 100 on ClientStatisticsRequest.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class CommandRequests {
    #region Extension registration
    /// <summary>
    /// When a BaseRequest is parsed with this registry, a request type left out of this list has
    /// its field treated as unknown, so each Cmd assigned below needs a matching Add here.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      // The first call to this static method runs the static constructor below, so every Cmd read
      // here is already assigned.
      registry.Add(global::Sh.ServerInteraction.BuyShopGoodRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.GetTourneyStateRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.StartTourneyRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.AttackTourneyParticipantRequest.Cmd);
      // GetUnitTrainResult is added as a BaseRequest extension like the others, at field 305.
      registry.Add(global::Sh.ServerInteraction.GetUnitTrainResult.Cmd);
      registry.Add(global::Sh.ServerInteraction.TravelPointRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.PutTrophyOnPedestalRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.TrophyRoomPedestalRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.SetTutorialStepRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.ChangeTutorialAssistantsRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.SetAdvertisingIdRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.SetCharacterNameRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.SetOpenUdidRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.SetPushNotificationTokenRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.ClientStatisticsRequest.Cmd);
      // This extension sits inside ClientStatisticsRequest rather than BaseRequest, so it is read
      // when that nested message is parsed with the same registry.
      registry.Add(global::Sh.ServerInteraction.CustomizeOpensStatisticsRequest.Ext);
      registry.Add(global::Sh.ServerInteraction.TrainingCompleteRequest.Cmd);
      // The order of the Add calls does not affect parsing, because the registry looks extensions
      // up by extended type and field number.
      registry.Add(global::Sh.ServerInteraction.SetUnitNameRequest.Cmd);
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Stays null. Other types read it only to trigger this class's static constructor, as
    /// ClientStatisticsRequest does.
    /// </summary>
    internal static readonly object Descriptor;

    /// <summary>
    /// Each statement passes the extension's full name, the default instance of the extended type,
    /// null, the default instance of the carried message, null again, the field number and
    /// FieldType.Message.
    /// </summary>
    static CommandRequests() {
      Descriptor = null;
      // Numbers must be unique per extended type, because the tag read from the stream alone
      // decides which extension a field belongs to. 301 to 317 are taken on BaseRequest.
      global::Sh.ServerInteraction.BuyShopGoodRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.BuyShopGoodRequest>("Sh.ServerInteraction.BuyShopGoodRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.BuyShopGoodRequest.DefaultInstance, null, 301, pbd::FieldType.Message);
      // 302 to 304 cover the three tourney requests. Each statement builds the same kind of object
      // and differs only in name, carried type and number.
      global::Sh.ServerInteraction.GetTourneyStateRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.GetTourneyStateRequest>("Sh.ServerInteraction.GetTourneyStateRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.GetTourneyStateRequest.DefaultInstance, null, 302, pbd::FieldType.Message);
      global::Sh.ServerInteraction.StartTourneyRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.StartTourneyRequest>("Sh.ServerInteraction.StartTourneyRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.StartTourneyRequest.DefaultInstance, null, 303, pbd::FieldType.Message);
      global::Sh.ServerInteraction.AttackTourneyParticipantRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.AttackTourneyParticipantRequest>("Sh.ServerInteraction.AttackTourneyParticipantRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.AttackTourneyParticipantRequest.DefaultInstance, null, 304, pbd::FieldType.Message);
      global::Sh.ServerInteraction.GetUnitTrainResult.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.GetUnitTrainResult>("Sh.ServerInteraction.GetUnitTrainResult.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.GetUnitTrainResult.DefaultInstance, null, 305, pbd::FieldType.Message);
      global::Sh.ServerInteraction.TravelPointRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.TravelPointRequest>("Sh.ServerInteraction.TravelPointRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.TravelPointRequest.DefaultInstance, null, 306, pbd::FieldType.Message);
      global::Sh.ServerInteraction.PutTrophyOnPedestalRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.PutTrophyOnPedestalRequest>("Sh.ServerInteraction.PutTrophyOnPedestalRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.PutTrophyOnPedestalRequest.DefaultInstance, null, 307, pbd::FieldType.Message);
      global::Sh.ServerInteraction.TrophyRoomPedestalRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.TrophyRoomPedestalRequest>("Sh.ServerInteraction.TrophyRoomPedestalRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.TrophyRoomPedestalRequest.DefaultInstance, null, 308, pbd::FieldType.Message);
      global::Sh.ServerInteraction.SetTutorialStepRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.SetTutorialStepRequest>("Sh.ServerInteraction.SetTutorialStepRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.SetTutorialStepRequest.DefaultInstance, null, 309, pbd::FieldType.Message);
      global::Sh.ServerInteraction.ChangeTutorialAssistantsRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.ChangeTutorialAssistantsRequest>("Sh.ServerInteraction.ChangeTutorialAssistantsRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.ChangeTutorialAssistantsRequest.DefaultInstance, null, 310, pbd::FieldType.Message);
      global::Sh.ServerInteraction.SetAdvertisingIdRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.SetAdvertisingIdRequest>("Sh.ServerInteraction.SetAdvertisingIdRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.SetAdvertisingIdRequest.DefaultInstance, null, 311, pbd::FieldType.Message);
      global::Sh.ServerInteraction.SetCharacterNameRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.SetCharacterNameRequest>("Sh.ServerInteraction.SetCharacterNameRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.SetCharacterNameRequest.DefaultInstance, null, 312, pbd::FieldType.Message);
      global::Sh.ServerInteraction.SetOpenUdidRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.SetOpenUdidRequest>("Sh.ServerInteraction.SetOpenUdidRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.SetOpenUdidRequest.DefaultInstance, null, 313, pbd::FieldType.Message);
      global::Sh.ServerInteraction.SetPushNotificationTokenRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.SetPushNotificationTokenRequest>("Sh.ServerInteraction.SetPushNotificationTokenRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.SetPushNotificationTokenRequest.DefaultInstance, null, 314, pbd::FieldType.Message);
      // Field 315 must stay equal to ClientStatisticsRequest.CmdFieldNumber. Touching
      // ClientStatisticsRequest here runs its static constructor, which reads
      // CommandRequests.Descriptor in turn. The runtime does not restart a type initializer that
      // is already running on the same thread, so this cycle completes.
      global::Sh.ServerInteraction.ClientStatisticsRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.ClientStatisticsRequest>("Sh.ServerInteraction.ClientStatisticsRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.ClientStatisticsRequest.DefaultInstance, null, 315, pbd::FieldType.Message);
      // Field 100 is on ClientStatisticsRequest, not BaseRequest, so it cannot clash with the 3xx
      // command numbers. ClientStatisticsRequest.WriteTo writes it after its own field 1.
      global::Sh.ServerInteraction.CustomizeOpensStatisticsRequest.Ext = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.ClientStatisticsRequest, global::Sh.ServerInteraction.CustomizeOpensStatisticsRequest>("Sh.ServerInteraction.CustomizeOpensStatisticsRequest.ext", global::Sh.ServerInteraction.ClientStatisticsRequest.DefaultInstance, null, global::Sh.ServerInteraction.CustomizeOpensStatisticsRequest.DefaultInstance, null, 100, pbd::FieldType.Message);
      // Numbering continues at 316 after the nested extension, so the BaseRequest numbers stay
      // consecutive.
      global::Sh.ServerInteraction.TrainingCompleteRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.TrainingCompleteRequest>("Sh.ServerInteraction.TrainingCompleteRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.TrainingCompleteRequest.DefaultInstance, null, 316, pbd::FieldType.Message);
      // A new request takes the next number after 317. It needs both an assignment here and an Add
      // in RegisterAllExtensions.
      global::Sh.ServerInteraction.SetUnitNameRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.SetUnitNameRequest>("Sh.ServerInteraction.SetUnitNameRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.SetUnitNameRequest.DefaultInstance, null, 317, pbd::FieldType.Message);
    }
    #endregion
  }
}

#endregion Designer generated code
