/*
 * Provides a RandomEvents descriptor slot, which its static constructor sets to null, and an
 * extension registration method that adds nothing to the registry it receives.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
namespace Welrevel.Settings.Proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class RandomEvents {
    #region Extension registration
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    internal static readonly object Descriptor;
    
    static RandomEvents() {
      Descriptor = null;
    }
    #endregion
  }
}

#endregion Designer generated code
