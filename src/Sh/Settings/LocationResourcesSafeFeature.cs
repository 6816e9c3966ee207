/*
 * Describes a location feature as two ordered lists of per-resource coefficients, capacity and
 * collect, where each entry pairs a ResourceType with a float. The message attaches to
 * LocationFeature as extension field 102 through Ext, so it travels inside a LocationFeature's
 * extension data. The parent reads each list entry from a length-delimited record that the nested
 * ResourceCoefficient type decodes, and keeps both lists as read-only collections. An empty list
 * shares a cached empty collection. WriteTo, CalcSerializedSize, Equals and PrintTo all walk
 * capacity before collect, entry by entry in stored order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class LocationResourcesSafeFeature : pb::GeneratedMessageLite<LocationResourcesSafeFeature> {
    private static readonly LocationResourcesSafeFeature defaultInstance = new LocationResourcesSafeFeature();
    /// <summary>
    /// This is the number under which this message is stored among a LocationFeature's extensions.
    /// Ext is the typed handle that pairs that container type with this value type.
    /// </summary>
    public const int ExtFieldNumber = 102;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.LocationFeature, global::Sh.Settings.LocationResourcesSafeFeature> Ext;
    static LocationResourcesSafeFeature() {
      object.ReferenceEquals(global::Sh.Settings.Proto.LocationFeatures.Descriptor, null);
    }

    /// <summary>
    /// Capacity entries travel in field 1 and collect entries in field 2. Order is preserved, and
    /// it matters to Equals.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.LocationResourcesSafeFeature.Types.ResourceCoefficient> capacityCoefficients_;
    private sco::ReadOnlyCollection<global::Sh.Settings.LocationResourcesSafeFeature.Types.ResourceCoefficient> collectCoefficients_;

    private LocationResourcesSafeFeature() {
      // Empty lists point at a shared cached empty collection, so Count can be read without a null
      // test.
      capacityCoefficients_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.LocationResourcesSafeFeature.Types.ResourceCoefficient>();
      collectCoefficients_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.LocationResourcesSafeFeature.Types.ResourceCoefficient>();
    }

    public LocationResourcesSafeFeature(
        scg::IList<global::Sh.Settings.LocationResourcesSafeFeature.Types.ResourceCoefficient> capacityCoefficients = null,
        scg::IList<global::Sh.Settings.LocationResourcesSafeFeature.Types.ResourceCoefficient> collectCoefficients = null) {
      // ReadOnlyCollection wraps the supplied list without copying it, so later changes to the
      // caller's list show through this message. A null argument gives the cached empty
      // collection.
      this.capacityCoefficients_ = capacityCoefficients == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.LocationResourcesSafeFeature.Types.ResourceCoefficient>() : new sco::ReadOnlyCollection<global::Sh.Settings.LocationResourcesSafeFeature.Types.ResourceCoefficient>(capacityCoefficients);
      this.collectCoefficients_ = collectCoefficients == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.LocationResourcesSafeFeature.Types.ResourceCoefficient>() : new sco::ReadOnlyCollection<global::Sh.Settings.LocationResourcesSafeFeature.Types.ResourceCoefficient>(collectCoefficients);
    }

    public LocationResourcesSafeFeature(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Tag 10 is field 1 and tag 18 is field 2, both length-delimited.
          // ResourceCoefficient.DefaultInstance is the prototype the reader uses to build each
          // element, and the registry is passed on to it.
          case 10: { capacityCoefficients_ = input.ReadMessageArray<global::Sh.Settings.LocationResourcesSafeFeature.Types.ResourceCoefficient>(tag, global::Sh.Settings.LocationResourcesSafeFeature.Types.ResourceCoefficient.DefaultInstance, extensionRegistry); break; }
          case 18: { collectCoefficients_ = input.ReadMessageArray<global::Sh.Settings.LocationResourcesSafeFeature.Types.ResourceCoefficient>(tag, global::Sh.Settings.LocationResourcesSafeFeature.Types.ResourceCoefficient.DefaultInstance, extensionRegistry); break; }
        }
      }
      // The stream constructor does not run the private constructor. A list whose tag never
      // appeared is therefore still null here, and it is replaced by the cached empty collection.
      if (capacityCoefficients_ == null) {
        capacityCoefficients_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.LocationResourcesSafeFeature.Types.ResourceCoefficient>();
      }
      if (collectCoefficients_ == null) {
        collectCoefficients_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.LocationResourcesSafeFeature.Types.ResourceCoefficient>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new LocationResourcesSafeFeature(input, extensionRegistry);
    }

    public static LocationResourcesSafeFeature DefaultInstance { get { return defaultInstance; } }
    public override LocationResourcesSafeFeature DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class ResourceCoefficient : pb::GeneratedMessageLite<ResourceCoefficient> {
        private static readonly ResourceCoefficient defaultInstance = new ResourceCoefficient();
        static ResourceCoefficient() {
          object.ReferenceEquals(global::Sh.Settings.Proto.LocationFeatures.Descriptor, null);
        }

        /// <summary>
        /// Stays MANA and 0 when a field is missing from the stream or its constructor argument is
        /// omitted.
        /// </summary>
        private global::Sh.Settings.ResourceType type_ = global::Sh.Settings.ResourceType.MANA;
        private float coefficient_;

        private ResourceCoefficient() {
        }

        public ResourceCoefficient(
            global::Sh.Settings.ResourceType type = global::Sh.Settings.ResourceType.MANA,
            float coefficient = 0F) {
          this.type_ = type;
          this.coefficient_ = coefficient;
        }

        public ResourceCoefficient(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          uint tag;
          while (input.ReadTag(out tag)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  return;
                }
                ParseUnknownField(input, extensionRegistry, tag);
                break;
              }
              case 8: { input.ReadEnum(ref type_); break; }
              // Tag 21 is field 2 with wire type 5, a fixed 32-bit value, which is how a float is
              // encoded.
              case 21: { input.ReadFloat(out coefficient_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new ResourceCoefficient(input, extensionRegistry);
        }

        public static ResourceCoefficient DefaultInstance { get { return defaultInstance; } }
        public override ResourceCoefficient DefaultInstanceForType { get { return DefaultInstance; } }

        public global::Sh.Settings.ResourceType Type { get { return type_; } }
        public float Coefficient { get { return coefficient_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // Both fields are written unconditionally, defaults included, so every coefficient
          // carries both fields.
          output.WriteEnum(1, (int) type_, type_);
          output.WriteFloat(2, coefficient_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) type_);
          // A float always costs 5 bytes: one tag byte plus four data bytes. An enum value under
          // 128 takes 2 bytes, so one coefficient serialises to 7 bytes.
          size += pb::CodedOutputStream.ComputeFloatSize(2, coefficient_);
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          ResourceCoefficient other = obj as ResourceCoefficient;
          if (other == null) return false;
          if (!type_.Equals(other.type_)) return false;
          // float.Equals treats NaN as equal to NaN, and 0 as equal to -0, so two such
          // coefficients compare equal.
          if (!coefficient_.Equals(other.coefficient_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("type", true, type_, writer);
          PrintField("coefficient", true, coefficient_, writer);
        }
      }

    }
    #endregion

    /// <summary>
    /// True when the capacity list has no entries. The property reads Count directly.
    /// </summary>
    public bool CapacityCoefficientsNullOrEmpty { get { return capacityCoefficients_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.LocationResourcesSafeFeature.Types.ResourceCoefficient> CapacityCoefficientsList { get { return capacityCoefficients_; } }
    public bool CollectCoefficientsNullOrEmpty { get { return collectCoefficients_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.LocationResourcesSafeFeature.Types.ResourceCoefficient> CollectCoefficientsList { get { return collectCoefficients_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // An empty list emits nothing, so a message with both lists empty serialises to zero bytes.
      if (capacityCoefficients_.Count > 0) { output.WriteMessageArray(1, capacityCoefficients_); }
      if (collectCoefficients_.Count > 0) { output.WriteMessageArray(2, collectCoefficients_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Each element costs its tag byte, a length prefix and its body. A 7-byte coefficient takes
      // 1 + 1 + 7 = 9 bytes, so two capacity entries and one collect entry total 27.
      foreach (global::Sh.Settings.LocationResourcesSafeFeature.Types.ResourceCoefficient element in capacityCoefficients_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      foreach (global::Sh.Settings.LocationResourcesSafeFeature.Types.ResourceCoefficient element in collectCoefficients_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      LocationResourcesSafeFeature other = obj as LocationResourcesSafeFeature;
      if (other == null) return false;
      if (capacityCoefficients_.Count != other.capacityCoefficients_.Count) return false;
      // Lists are compared element by element with object.Equals, so the same entries in a
      // different order make the messages unequal.
      for (int ix = 0; ix < capacityCoefficients_.Count; ix++) { if (!object.Equals(capacityCoefficients_[ix], other.capacityCoefficients_[ix])) return false; }
      if (collectCoefficients_.Count != other.collectCoefficients_.Count) return false;
      for (int ix = 0; ix < collectCoefficients_.Count; ix++) { if (!object.Equals(collectCoefficients_[ix], other.collectCoefficients_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("capacity_coefficients", capacityCoefficients_, writer);
      PrintField("collect_coefficients", collectCoefficients_, writer);
    }
  }
}

#endregion Designer generated code
