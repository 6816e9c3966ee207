/*
 * Provides a null Descriptor and an empty extension hook; PowerSettings reads Descriptor only to
 * start this type's initialization.
 */
using proto = global::Google.ProtocolBuffers;
namespace Sh.Settings {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Power {
    internal static readonly object Descriptor = null;
    
    public static void RegisterAllExtensions(proto::ExtensionRegistry registry) {
    }
    static Power() {
    }
  }
  
}
