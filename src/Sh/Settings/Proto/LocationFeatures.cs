/*
 * Declares three extensions of LocationFeature and registers them with a protobuf
 * ExtensionRegistry: ReductionTimeFeature at 101, LocationResourcesSafeFeature at 102 and
 * AdditionalValueFeature at 103. The static constructor stores each GeneratedExtensionLite in its
 * feature type's Ext field. RegisterAllExtensions then adds those objects, and its first call runs
 * that constructor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Sh.Settings.Proto {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class LocationFeatures {
    #region Extension registration
    /// <summary>
    /// Call this on the registry used to parse LocationFeature messages, or fields 101 to 103 are
    /// not read as their feature messages.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::Sh.Settings.ReductionTimeFeature.Ext);
      registry.Add(global::Sh.Settings.LocationResourcesSafeFeature.Ext);
      registry.Add(global::Sh.Settings.AdditionalValueFeature.Ext);
    }
    #endregion
    #region Static variables
    internal static readonly object Descriptor;

    static LocationFeatures() {
      Descriptor = null;
      // A null default value and a null enum map are passed; the ReductionTimeFeature default
      // instance serves as the prototype when field 101 is parsed.
      global::Sh.Settings.ReductionTimeFeature.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.LocationFeature, global::Sh.Settings.ReductionTimeFeature>("Sh.Settings.ReductionTimeFeature.ext", global::Sh.Settings.LocationFeature.DefaultInstance, null, global::Sh.Settings.ReductionTimeFeature.DefaultInstance, null, 101, pbd::FieldType.Message);
      global::Sh.Settings.LocationResourcesSafeFeature.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.LocationFeature, global::Sh.Settings.LocationResourcesSafeFeature>("Sh.Settings.LocationResourcesSafeFeature.ext", global::Sh.Settings.LocationFeature.DefaultInstance, null, global::Sh.Settings.LocationResourcesSafeFeature.DefaultInstance, null, 102, pbd::FieldType.Message);
      global::Sh.Settings.AdditionalValueFeature.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.LocationFeature, global::Sh.Settings.AdditionalValueFeature>("Sh.Settings.AdditionalValueFeature.ext", global::Sh.Settings.LocationFeature.DefaultInstance, null, global::Sh.Settings.AdditionalValueFeature.DefaultInstance, null, 103, pbd::FieldType.Message);
    }
    #endregion
  }
}

#endregion Designer generated code
