/*
 * Builds and registers the extension that carries a SetClanMessageOfTheDayRequest inside a
 * BaseRequest as message-typed field 953. The static constructor creates the handle, and
 * RegisterAllExtensions adds it to a registry so that parsers recognise that field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ClanMessageOfTheDay {
    #region Extension registration
    /// <summary>
    /// Calling this static method runs the static constructor first, so Cmd is already built when
    /// it is added.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::Sh.ServerInteraction.SetClanMessageOfTheDayRequest.Cmd);
    }
    #endregion
    #region Static variables
    internal static readonly object Descriptor;

    static ClanMessageOfTheDay() {
      Descriptor = null;
      global::Sh.ServerInteraction.SetClanMessageOfTheDayRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.SetClanMessageOfTheDayRequest>("Sh.ServerInteraction.SetClanMessageOfTheDayRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.SetClanMessageOfTheDayRequest.DefaultInstance, null, 953, pbd::FieldType.Message);
    }
    #endregion
  }
}

#endregion Designer generated code
