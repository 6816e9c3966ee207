#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Notifications {
    #region Extension registration
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::Sh.ServerInteraction.PortalTopAwardNotification.Ext);
    }
    #endregion
    #region Static variables
    internal static readonly object Descriptor;

    static Notifications() {
      Descriptor = null;
      global::Sh.ServerInteraction.PortalTopAwardNotification.Ext = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.Notification, global::Sh.ServerInteraction.PortalTopAwardNotification>("Sh.ServerInteraction.PortalTopAwardNotification.ext", global::Sh.ServerInteraction.Notification.DefaultInstance, null, global::Sh.ServerInteraction.PortalTopAwardNotification.DefaultInstance, null, 16, pbd::FieldType.Message);
    }
    #endregion
  }
}

#endregion Designer generated code
