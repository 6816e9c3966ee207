/*
 * Owns the ReplayMsgCooldownStatus extension of ChatStatus at field number 102 and lets callers
 * register it. The static constructor creates the extension object. Calling RegisterAllExtensions
 * first runs that constructor, so the registry never receives an unset Ext.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Chat {
    #region Extension registration
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::Sh.ServerInteraction.ReplayMsgCooldownStatus.Ext);
    }
    #endregion
    #region Static variables
    internal static readonly object Descriptor;

    static Chat() {
      Descriptor = null;
      // The extension carries an embedded message whose default value is
      // ReplayMsgCooldownStatus.DefaultInstance.
      global::Sh.ServerInteraction.ReplayMsgCooldownStatus.Ext = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.ChatStatus, global::Sh.ServerInteraction.ReplayMsgCooldownStatus>("Sh.ServerInteraction.ReplayMsgCooldownStatus.ext", global::Sh.ServerInteraction.ChatStatus.DefaultInstance, null, global::Sh.ServerInteraction.ReplayMsgCooldownStatus.DefaultInstance, null, 102, pbd::FieldType.Message);
    }
    #endregion
  }
}

#endregion Designer generated code
