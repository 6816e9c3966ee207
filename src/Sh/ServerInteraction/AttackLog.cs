/*
 * Sets up the two command extensions on BaseResponse. The static constructor builds
 * NewDefendsResponse.Cmd with field number 1221 and AttackLogResponse.Cmd with 1222, both
 * message-typed. RegisterAllExtensions adds them to a registry so that parsing with that registry
 * recognises those fields. Descriptor is always null and is there only to be read, which runs this
 * constructor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class AttackLog {
    #region Extension registration
    /// <summary>
    /// Calling this method runs the static constructor first, so the Cmd fields passed to Add are
    /// already set.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::Sh.ServerInteraction.NewDefendsResponse.Cmd);
      registry.Add(global::Sh.ServerInteraction.AttackLogResponse.Cmd);
    }
    #endregion
    #region Static variables
    internal static readonly object Descriptor;

    static AttackLog() {
      Descriptor = null;
      global::Sh.ServerInteraction.NewDefendsResponse.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.NewDefendsResponse>("Sh.ServerInteraction.NewDefendsResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.NewDefendsResponse.DefaultInstance, null, 1221, pbd::FieldType.Message);
      global::Sh.ServerInteraction.AttackLogResponse.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.AttackLogResponse>("Sh.ServerInteraction.AttackLogResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.AttackLogResponse.DefaultInstance, null, 1222, pbd::FieldType.Message);
    }
    #endregion
  }
}

#endregion Designer generated code
