/*
 * Creates the extension descriptors for notification-related messages and adds them to a registry.
 * Each extension names the message it extends, its payload type and a field number. Notification
 * carries PortalTopAwardNotification, OfferPurchasedNotification, ClanWarResultNotification and
 * ClanWarRewardFromChest as 16 to 19, and Reward carries PremiumReward as 109. BaseRequest carries
 * CompleteOfferRequest as 901, BaseResponse carries Notification as 902, and OfferState carries
 * the two offer states as 100 and 101. Callers must run RegisterAllExtensions on the registry they
 * parse with, or these fields are not decoded as their typed messages.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Notifications {
    #region Extension registration
    /// <summary>
    /// Because this is a static member, calling it runs the static constructor first, so every Ext
    /// and Cmd field added here is already assigned.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::Sh.ServerInteraction.PortalTopAwardNotification.Ext);
      registry.Add(global::Sh.ServerInteraction.OfferPurchasedNotification.Ext);
      registry.Add(global::Sh.ServerInteraction.ClanWarRewardFromChest.Ext);
      registry.Add(global::Sh.ServerInteraction.ClanWarResultNotification.Ext);
      registry.Add(global::Sh.ServerInteraction.PremiumReward.Ext);
      registry.Add(global::Sh.ServerInteraction.CompleteOfferRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.Notification.Cmd);
      registry.Add(global::Sh.ServerInteraction.TrainUnitForEquipmentOfferState.Ext);
      registry.Add(global::Sh.ServerInteraction.UpgradeSettlerPotentialOfferState.Ext);
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Only ever null. Types such as Notification and OfferPurchasedNotification read it in their
    /// static constructors to make this class initialize.
    /// </summary>
    internal static readonly object Descriptor;

    /// <summary>
    /// Assigns each extension field. The numbers must match the constants declared on the payload
    /// types, for example 17 in OfferPurchasedNotification.ExtFieldNumber and 902 in
    /// Notification.CmdFieldNumber.
    /// </summary>
    static Notifications() {
      Descriptor = null;
      // Each descriptor takes a name, the default instance of the extended message, the payload's
      // default instance, the field number, and Message as the field type of the payload.
      global::Sh.ServerInteraction.PortalTopAwardNotification.Ext = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.Notification, global::Sh.ServerInteraction.PortalTopAwardNotification>("Sh.ServerInteraction.PortalTopAwardNotification.ext", global::Sh.ServerInteraction.Notification.DefaultInstance, null, global::Sh.ServerInteraction.PortalTopAwardNotification.DefaultInstance, null, 16, pbd::FieldType.Message);
      global::Sh.ServerInteraction.OfferPurchasedNotification.Ext = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.Notification, global::Sh.ServerInteraction.OfferPurchasedNotification>("Sh.ServerInteraction.OfferPurchasedNotification.ext", global::Sh.ServerInteraction.Notification.DefaultInstance, null, global::Sh.ServerInteraction.OfferPurchasedNotification.DefaultInstance, null, 17, pbd::FieldType.Message);
      global::Sh.ServerInteraction.ClanWarResultNotification.Ext = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.Notification, global::Sh.ServerInteraction.ClanWarResultNotification>("Sh.ServerInteraction.ClanWarResultNotification.ext", global::Sh.ServerInteraction.Notification.DefaultInstance, null, global::Sh.ServerInteraction.ClanWarResultNotification.DefaultInstance, null, 18, pbd::FieldType.Message);
      global::Sh.ServerInteraction.ClanWarRewardFromChest.Ext = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.Notification, global::Sh.ServerInteraction.ClanWarRewardFromChest>("Sh.ServerInteraction.ClanWarRewardFromChest.ext", global::Sh.ServerInteraction.Notification.DefaultInstance, null, global::Sh.ServerInteraction.ClanWarRewardFromChest.DefaultInstance, null, 19, pbd::FieldType.Message);
      // Unlike the others, this one extends Reward from Sh.Settings rather than a message in this
      // namespace.
      global::Sh.ServerInteraction.PremiumReward.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Reward, global::Sh.ServerInteraction.PremiumReward>("Sh.ServerInteraction.PremiumReward.ext", global::Sh.Settings.Reward.DefaultInstance, null, global::Sh.ServerInteraction.PremiumReward.DefaultInstance, null, 109, pbd::FieldType.Message);
      global::Sh.ServerInteraction.CompleteOfferRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.CompleteOfferRequest>("Sh.ServerInteraction.CompleteOfferRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.CompleteOfferRequest.DefaultInstance, null, 901, pbd::FieldType.Message);
      // Notification is extended at 16 to 19 above and is itself registered here as an extension
      // of BaseResponse.
      global::Sh.ServerInteraction.Notification.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.Notification>("Sh.ServerInteraction.Notification.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.Notification.DefaultInstance, null, 902, pbd::FieldType.Message);
      global::Sh.ServerInteraction.TrainUnitForEquipmentOfferState.Ext = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.OfferState, global::Sh.ServerInteraction.TrainUnitForEquipmentOfferState>("Sh.ServerInteraction.TrainUnitForEquipmentOfferState.ext", global::Sh.ServerInteraction.OfferState.DefaultInstance, null, global::Sh.ServerInteraction.TrainUnitForEquipmentOfferState.DefaultInstance, null, 100, pbd::FieldType.Message);
      global::Sh.ServerInteraction.UpgradeSettlerPotentialOfferState.Ext = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.OfferState, global::Sh.ServerInteraction.UpgradeSettlerPotentialOfferState>("Sh.ServerInteraction.UpgradeSettlerPotentialOfferState.ext", global::Sh.ServerInteraction.OfferState.DefaultInstance, null, global::Sh.ServerInteraction.UpgradeSettlerPotentialOfferState.DefaultInstance, null, 101, pbd::FieldType.Message);
    }
    #endregion
  }
}

#endregion Designer generated code
