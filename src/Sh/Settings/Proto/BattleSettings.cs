/*
 * Holds one internal Descriptor field that the static constructor sets to null; being readonly, it
 * stays null afterward.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace Sh.Settings.Proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class BattleSettings {
    #region Static variables
    internal static readonly object Descriptor;
    
    static BattleSettings() {
      Descriptor = null;
    }
    #endregion
  }
}

#endregion Designer generated code
