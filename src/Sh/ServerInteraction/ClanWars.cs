/*
 * Offers an extension registration method that adds nothing, and a Descriptor field that its
 * static constructor sets to null, so reading Descriptor only runs this class's initialization.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ClanWars {
    #region Extension registration
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    internal static readonly object Descriptor;

    static ClanWars() {
      Descriptor = null;
    }
    #endregion
  }
}

#endregion Designer generated code
